/*
 * Lists the departments under a given department whose linked project has a state above 3, and
 * keeps one loaded list per department id in a static table. Get looks in the table and, on a
 * miss, calls the data portal, which runs DataPortal_Fetch; it then stores the result. Clear
 * empties the table, so the next Get for any id queries the database again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
  /// <summary>
  /// Suspended projects, meaning those whose state is above 3, cached per department id and
  /// returned without cloning.
  /// </summary>
  [Serializable]
  public class SuspendedDeptInfos : ReadOnlyListBase<SuspendedDeptInfos,DeptInfo>
    {
        /// <summary>
        /// Shared by all callers for the life of the process and created on the first Get.
        /// </summary>
        protected static Hashtable SuspendStackDept = null;

        public static SuspendedDeptInfos Get(string deptId)
        {
            if (SuspendStackDept == null)
                SuspendStackDept = new Hashtable();
            SuspendedDeptInfos SuspendedDeptInfo = (SuspendedDeptInfos)SuspendStackDept[deptId];
            // A null deptId throws at the lookup, and concurrent misses on the same key throw at
            // Add.
            if (SuspendedDeptInfo == null)
            {
                SuspendedDeptInfo = DataPortal.Fetch<SuspendedDeptInfos>(new SingleCriteria<SuspendedDeptInfos, string>(deptId));
                SuspendStackDept.Add(deptId, SuspendedDeptInfo);
            }
            // The stored instance itself is handed out, so any change a caller makes to it is seen
            // by later callers of the same id.
            return SuspendedDeptInfo;
        }
        public static void Clear()
        {
            if (SuspendStackDept != null)
                SuspendStackDept.Clear();
        }
    	[RunLocal]
       protected void  DataPortal_Fetch(SingleCriteria<SuspendedDeptInfos, string> Criteria)
       {

        Database db=null;
        db=DatabaseFactory.CreateDatabase("Jalvovia");

        //查询获取指定部门下的停建工程
        String SQL = " select dt_deptID as ID,dt_Deptcode as code,Dt_DeptCaption as name , a.dt_wbs as Wbs,a.Dt_Pwbs as Pwbs,Dt_deptFlag as Flag from usys_dept a , " +
                     "(select dt_wbs from usys_dept where dt_deptID=@DeptId) b,psys_prjinfo c " +
                     "   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)) and Dt_deptFlag<>2 and dt_deptid =c.prjid and c.prjstate>3 " +
                     "ORDER BY a.OrderID";


        
        DbCommand cmd = db.GetSqlStringCommand(SQL); 
        // There is no branch for an empty id. An id that matches no department leaves the subquery
        // empty, so the list comes back empty.
        db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
        DataSet ds=db.ExecuteDataSet(cmd);
        this.RaiseListChangedEvents=false;
        this.IsReadOnly = false;
        DeptInfo item;
        // Rows arrive in OrderID order. For a parent Wbs of "01", a child with Wbs "0105" matches
        // because Left("0105", 2) is "01".
        foreach(DataRow row in ds.Tables[0].Rows)
        {
          item = new DeptInfo();
            
          // Direct casts throw when any of these columns is NULL.
          item.Id=(string)row["Id"];
          item.Name=(string)row["Name"];
          item.Code=(string)row["Code"];
          item.Wbs=(string)row["Wbs"];
          item.Pwbs=(string)row["Pwbs"];

          item.Flag=(int)row["Flag"];

          this.Add(item);
        }
        this.RaiseListChangedEvents=true;

      }
      public SuspendedDeptInfos()
      {
      }
    }
}
