/*
 * Loads departments whose projects are not finished and whose flag is neither 2 nor 5 or higher,
 * optionally limited to one department's subtree. A static table keyed by department id caches
 * each list: Get fetches through the CSLA data portal on a miss and returns a clone of the cached
 * list, and Clear makes the next Get query again.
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
  ///  改类用于取今天所有建设中的工程。
  /// </summary>
  [Serializable]
  public class BuildingDeptInfos : ReadOnlyListBase<BuildingDeptInfos, DeptInfo>
  {
    /// <summary>
    /// Static, so one cache serves all callers; it is created on the first Get.
    /// </summary>
    protected static Hashtable BuildStackDept = null;

    public static void Clear()
    {
      if (BuildStackDept != null)
        BuildStackDept.Clear();
    }

    public static BuildingDeptInfos Get(string deptId)
    {

      if (BuildStackDept == null)
        BuildStackDept = new Hashtable();
      BuildingDeptInfos OpenDept = (BuildingDeptInfos)BuildStackDept[deptId];

      if (OpenDept == null)
      {
        OpenDept = DataPortal.Fetch<BuildingDeptInfos>(new SingleCriteria<BuildingDeptInfos, string>(deptId));

        BuildStackDept.Add(deptId, OpenDept);
      }
      // Callers receive a clone, so the cached instance itself is never handed out.
      return OpenDept.Clone();
    }

    [RunLocal]
    protected void DataPortal_Fetch(SingleCriteria<BuildingDeptInfos, string> Criteria)
    {
      Database db = null;

      db = DatabaseFactory.CreateDatabase("Jalvovia");

      string SQL;

      // The derived table b takes the Wbs of the given department; Left(a.Dt_wbs, len(b.dt_wbs)) =
      // b.Dt_wbs keeps rows whose Wbs begins with it, the department itself included.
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
      if (!string.IsNullOrEmpty(Criteria.Value))
        db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
      DataSet ds = db.ExecuteDataSet(cmd);
      // Events are suppressed during the bulk load, and IsReadOnly is lowered so Add is accepted.
      this.RaiseListChangedEvents = false;
      this.IsReadOnly = false;
      DeptInfo item;
      foreach (DataRow row in ds.Tables[0].Rows)
      {
        item = new DeptInfo();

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
