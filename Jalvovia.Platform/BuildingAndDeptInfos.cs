/*
 * Loads lists of departments whose projects are not finished, either all of them or one
 * department's subtree, and keeps them in a static table keyed by department id. Get fetches
 * through the CSLA data portal only on a cache miss and returns a clone of the cached list; Clear
 * empties the table so the next Get queries the database again.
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
  /// 改类用于取今天所有建设中的工程。
  /// </summary>
  [Serializable]
  public class BuildingAndDeptInfos : ReadOnlyListBase<BuildingAndDeptInfos, DeptInfo>
  {
    protected static Hashtable BuildStackDept = null;

    public static void Clear()
    {
      if (BuildStackDept != null)
        BuildStackDept.Clear();
    }

    public static BuildingAndDeptInfos Get(string deptId)
    {

      if (BuildStackDept == null)
        BuildStackDept = new Hashtable();
      // Hashtable yields null for an absent key, which triggers the fetch; an empty deptId is the
      // key of the unfiltered list.
      BuildingAndDeptInfos OpenDept = (BuildingAndDeptInfos)BuildStackDept[deptId];

      if (OpenDept == null)
      {
        OpenDept = DataPortal.Fetch<BuildingAndDeptInfos>(new SingleCriteria<BuildingAndDeptInfos, string>(deptId));

        BuildStackDept.Add(deptId, OpenDept);
      }
      return OpenDept.Clone();
    }

    [RunLocal]
    protected void DataPortal_Fetch(SingleCriteria<BuildingAndDeptInfos, string> Criteria)
    {
      Database db = null;

      db = DatabaseFactory.CreateDatabase("Jalvovia");

      string SQL;

      // For department D, a row matches when its Wbs starts with D's Wbs: with D at "0102", Wbs
      // "010203" passes since Left("010203", 4) is "0102".
      if (!string.IsNullOrEmpty(Criteria.Value))
        SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept a ,(select dt_wbs from usys_dept " +
               "where dt_deptID=@DeptId) b   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2   " +
               " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
               " ORDER BY   a.OrderID";
      else
        SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept  where Dt_deptFlag<>2 " +
                  " and dt_deptID not in (select prjid from psys_prjInfo where  prjstate>=3 ) " +
                  "ORDER BY OrderID";

      DbCommand cmd = db.GetSqlStringCommand(SQL);
      if (!string.IsNullOrEmpty(Criteria.Value))
        db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
      DataSet ds = db.ExecuteDataSet(cmd);
      // List events stay off while rows are added, and IsReadOnly is lowered because the read-only
      // list rejects Add otherwise.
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
        // Flag must be a non-null integer; a DBNull value fails this cast.
        item.Flag = (int)row["Flag"];

        this.Add(item);
      }
      this.RaiseListChangedEvents = true;
    }
  }
}
