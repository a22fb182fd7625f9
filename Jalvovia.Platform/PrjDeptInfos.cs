/*
 * Lists usys_dept rows with TypeID 30, leaving out any row whose id appears in psys_prjInfo with a
 * prjstate of 3 or more. Each row becomes a DeptInfoEx that carries its parent's caption. With a
 * department id, the rows are limited to that department's Wbs subtree; with a null or empty id,
 * all qualifying rows are listed. Get sends the id through the CSLA data portal, and
 * DataPortal_Fetch runs one query and copies the rows in OrderID order.
 */
using System;
using Csla;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Csla.Data;
using System.Data.SqlClient;

namespace Jalvovia.Platform
{
    [Serializable]
    public class PrjDeptInfos : ReadOnlyListBase<PrjDeptInfos, DeptInfoEx>
    {
        #region 构造函数
        public PrjDeptInfos()
        { }
        #endregion
        #region 业务方法
        public static PrjDeptInfos Get(string deptId)
        {
            return DataPortal.Fetch<PrjDeptInfos>(new SingleCriteria<PrjDeptInfos, string>(deptId)) as PrjDeptInfos;
        }
        #endregion

        #region  数据访问
        protected void DataPortal_Fetch(SingleCriteria<PrjDeptInfos, string> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string strSql = "";
            // Inner query c selects the rows. The left join then finds each row's parent by
            // matching c.Pwbs to another row's Wbs and takes that row's caption as PName.
            if (!string.IsNullOrEmpty(Criteria.Value))
                strSql = " select c.ID,c.[Name],c.Pwbs,c.wbs,c.Code,c.Flag,c.OrderID,d.dt_deptCaption as PName From " +
                " ( select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag,OrderID " +
                "   from usys_dept a ,(select dt_wbs from usys_dept where dt_deptID=@DeptId) b " +
                "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and TypeID=30 and dt_deptID not in " +
                "(select prjid from psys_prjInfo where  prjstate>=3 )   ) c " +
                " Left JOin usys_dept d on c.Pwbs=d.Dt_wbs ORDER BY   c.OrderID ";
            else
                strSql = " select c.ID,c.[Name],c.Pwbs,c.wbs,c.Code,c.Flag,c.OrderID,d.dt_deptCaption as PName From (" +
                " select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag,OrderID " +
          " from usys_dept " +
          " where TypeID=30 and dt_deptID not in " +
                "(select prjid from psys_prjInfo where  prjstate>=3 )" +
          "  ) c Left JOin usys_dept d on c.Pwbs=d.Dt_wbs ORDER BY   c.OrderID ";

            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // The parameter is bound only when the subtree query, which references @DeptId, was
            // chosen.
            if (!string.IsNullOrEmpty(Criteria.Value))
                db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
            DataSet result = db.ExecuteDataSet(cmd);

            RaiseListChangedEvents = false;
            // Change events are paused and Add is enabled while the rows are loaded.
            IsReadOnly = false;

            DeptInfoEx i;
            foreach (DataRow tbl in result.Tables[0].Rows)
            {
                i = new DeptInfoEx();

                i.Id = tbl["Id"].ToString();
                i.Name = tbl["Name"].ToString();
                i.Code = tbl["Code"].ToString();
                i.Wbs = tbl["Wbs"].ToString();
                i.Pwbs = tbl["Pwbs"].ToString();
                // A Flag that is DBNull or not a 32-bit integer makes this cast throw.
                i.Flag = (int)tbl["Flag"];
                // When no row holds the parent Wbs, PName is DBNull and ToString turns it into an
                // empty string.
                i.PName = tbl["PName"].ToString();
                this.Add(i);
            }
            RaiseListChangedEvents = true;
        }
        #endregion
    }
}
