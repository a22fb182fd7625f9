/*
 * Loads departments fresh from the "Jalvovia" database on every call, with no caching, into a list
 * of DeptInfo items. Get sends the department id through the data portal to DataPortal_Fetch. The
 * fetch picks the subtree of that department or all departments, runs one SQL query and copies
 * each row into a DeptInfo.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    /// <summary>
    /// 在建工程(同 BuildingDeptInfos)，但每次都从数据库重新取得，不进缓存
    /// </summary>
    [Serializable]
    public class BuildingDeptInfos_Temp : ReadOnlyListBase<BuildingDeptInfos_Temp, DeptInfo>
    {
        public static BuildingDeptInfos_Temp Get(string deptId)
        {
            // A null or empty id is passed on as is, and the fetch then returns every department
            // instead of a subtree.
            return DataPortal.Fetch<BuildingDeptInfos_Temp>(new SingleCriteria<BuildingDeptInfos_Temp, string>(deptId));
        }

        protected void DataPortal_Fetch(SingleCriteria<BuildingDeptInfos_Temp, string> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string SQL;
            // The subtree is matched by Wbs prefix. With the given department's Dt_wbs "0102",
            // rows with "0102" and "010203" qualify, while "0103" does not. Both branches drop
            // rows whose flag is 2 or 5 and above, and ids listed in psys_prjInfo with prjstate 3
            // or more.
            if (!string.IsNullOrEmpty(Criteria.Value))
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept a ,(select dt_wbs from usys_dept " +
                       "where dt_deptID=@DeptId) b   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2 and Dt_deptFlag<5" +
                       " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
                       " ORDER BY   a.OrderID";
            else
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept  where Dt_deptFlag<>2 and Dt_deptFlag<5 " +
                       " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
                       "ORDER BY OrderID";
            DbCommand cmd = db.GetSqlStringCommand(SQL);
            // The parameter is added only when the chosen SQL uses @DeptId.
            if (!string.IsNullOrEmpty(Criteria.Value))
                db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
            DataSet ds = db.ExecuteDataSet(cmd);
            // List-change events are off while rows are added, so bound controls are not notified
            // once per row.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DeptInfo item = new DeptInfo();
                item.Id = row["Id"].ToString();
                item.Name = row["Name"].ToString();
                item.Code = row["Code"].ToString();
                item.Wbs = row["Wbs"].ToString();
                item.Pwbs = row["Pwbs"].ToString();
                // The ToString calls above turn DBNull into an empty string, but Convert.ToInt32
                // throws on a DBNull Flag.
                item.Flag = Convert.ToInt32(row["Flag"]);
                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
