/*
 * Builds a read-only DeptInfo list of usys_dept rows whose flag is 1 or 6, in OrderID order. With
 * a department id, the list is limited to that department's Wbs subtree. With a null or empty id,
 * it covers the whole table. Get passes the id through the CSLA data portal to DataPortal_Fetch,
 * which chooses the query, runs it and copies each row into a DeptInfo.
 */
using System;
using Csla;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Csla.Data;

namespace Jalvovia.Platform
{
    [Serializable]
    public class CompanyInfos : ReadOnlyListBase<CompanyInfos, DeptInfo>
    {
        #region 构造函数
        public CompanyInfos()
        { }
        #endregion
        #region 业务方法
        public static CompanyInfos Get(string deptId)
        {
            return DataPortal.Fetch<CompanyInfos>(new SingleCriteria<CompanyInfos, string>(deptId)) as CompanyInfos;
        }
        #endregion

        #region 数据访门
        protected void DataPortal_Fetch(SingleCriteria<CompanyInfos, string> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string strSql = "";
            // Both branches keep rows with flag 1 or 6. The first also requires the row's Wbs to
            // start with the Wbs of @DeptId: a given Wbs of 01 admits 01 and 0105 but not 02.
            if (!string.IsNullOrEmpty(Criteria.Value))
                strSql = " select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag " +
           " from usys_dept a ,(select dt_wbs from usys_dept where dt_deptID=@DeptId) b " +
    " where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and (Dt_deptFlag=1 or Dt_deptFlag=6)   ORDER BY   a.OrderID";
            else
                strSql = " select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag " +
          " from usys_dept " +
           " where (Dt_deptFlag=1 Or Dt_deptFlag=6)  ORDER BY OrderID";

            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // The parameter is added only for the query that contains @DeptId.
            if (!string.IsNullOrEmpty(Criteria.Value))
                db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
            DataSet result = db.ExecuteDataSet(cmd);

            // Notifications are suspended and Add is allowed only for the duration of the load.
            RaiseListChangedEvents = false;
            IsReadOnly = false;

            DeptInfo i;
            foreach (DataRow tbl in result.Tables[0].Rows)
            {
                i = new DeptInfo();

                i.Id = tbl["Id"].ToString();
                i.Name = tbl["Name"].ToString();
                i.Code = tbl["Code"].ToString();
                i.Wbs = tbl["Wbs"].ToString();
                i.Pwbs = tbl["Pwbs"].ToString();
                // This cast throws if Flag is DBNull or not a 32-bit integer.
                i.Flag = (int)tbl["Flag"];
                this.Add(i);
            }
            RaiseListChangedEvents = true;
        }
        #endregion
    }
}
