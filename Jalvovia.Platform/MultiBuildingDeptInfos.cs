/*
 * Builds lists of MultiDeptInfo items for departments whose project is not finished and whose flag
 * is neither 2 nor 5 or higher, either all such departments or the subtree under one. A static
 * table keyed by department id caches each list; Get fetches through the CSLA data portal only on
 * a miss and hands back a clone, and Clear empties the table so changed department data is read
 * again.
 */
using System;
using System.Data;
using System.Collections;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    /// <summary>
    /// 改类用于取今天所有建设中的工程。用于多建设中项目选择控件
    /// MultiDeptInfo
    /// </summary>
    [Serializable]
    public class MultiBuildingDeptInfos : ReadOnlyListBase<MultiBuildingDeptInfos, MultiDeptInfo>
    {
        /// <summary>
        /// Static, so one cache serves every caller and lives until Clear runs.
        /// </summary>
        protected static Hashtable BuildStackDept = null;

        public static void Clear()
        {
            if (BuildStackDept != null)
                BuildStackDept.Clear();
        }

        public static MultiBuildingDeptInfos Get(string deptId)
        {

            if (BuildStackDept == null)
                BuildStackDept = new Hashtable();
            // An absent key reads as null from Hashtable and leads to the fetch below; an empty
            // deptId keys the unfiltered list.
            MultiBuildingDeptInfos OpenDept = (MultiBuildingDeptInfos)BuildStackDept[deptId];

            if (OpenDept == null)
            {
                OpenDept = DataPortal.Fetch<MultiBuildingDeptInfos>(new SingleCriteria<MultiBuildingDeptInfos, string>(deptId));

                BuildStackDept.Add(deptId, OpenDept);
            }
            return OpenDept.Clone();
        }

        [RunLocal]
        protected void DataPortal_Fetch(SingleCriteria<MultiBuildingDeptInfos, string> Criteria)
        {
            Database db = null;

            db = DatabaseFactory.CreateDatabase("Jalvovia");

            string SQL;

            // A non-empty id switches to the subtree query and adds the @DeptId parameter; a null
            // or empty id runs the query over all departments without any parameter.
            if (!string.IsNullOrEmpty(Criteria.Value))
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept a ,(select dt_wbs from usys_dept " +
                       "where dt_deptID=@DeptId) b   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2 and Dt_deptFlag<5" +
                       " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
                       " ORDER BY   a.OrderID";
            else
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept  where Dt_deptFlag<>2 and Dt_deptFlag<5" +
                          " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
                          "ORDER BY OrderID";

            DbCommand cmd = db.GetSqlStringCommand(SQL);
            if (!string.IsNullOrEmpty(Criteria.Value))
                db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
            DataSet ds = db.ExecuteDataSet(cmd);
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            MultiDeptInfo item;
            // Each row becomes one MultiDeptInfo in query order, sorted by OrderID; Flag must be a
            // non-null integer for the cast to work.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new MultiDeptInfo();

                item.Id = row["Id"].ToString();
                item.Name = row["Name"].ToString();
                item.Code = row["Code"].ToString();
                item.Wbs = row["Wbs"].ToString();
                item.Pwbs = row["Pwbs"].ToString();
                item.Flag = (int)row["Flag"];

                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
