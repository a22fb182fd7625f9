/*
 * Loads finished projects for a department through the stored procedure
 * ST_GetFinishedProjectWithOrgList and caches each list in a static table keyed by department id.
 * Get fetches through the CSLA data portal on a miss and returns the cached instance itself, not a
 * copy, so all callers asking for one id share one list; Clear empties the cache so the next Get
 * reads again.
 */
using System;
using System.Data;
using System.Collections;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data.Common;
using Jalvovia.Core;
using Csla.Data;


namespace Jalvovia.Platform
{
  [Serializable]
  public class FinishedDeptInfos : ReadOnlyListBase<FinishedDeptInfos,DeptInfo>
    {
        protected static Hashtable FinishStackDept = null;

        public static FinishedDeptInfos Get(string deptId)
        {

            if (FinishStackDept == null)
                FinishStackDept = new Hashtable();
            // A missing key gives null, which sends the first request for an id to the database.
            FinishedDeptInfos FinishedDeptInfo = (FinishedDeptInfos)FinishStackDept[deptId];

            if (FinishedDeptInfo == null)
            {
                FinishedDeptInfo = DataPortal.Fetch<FinishedDeptInfos>(new SingleCriteria<FinishedDeptInfos, string>(deptId));

                FinishStackDept.Add(deptId, FinishedDeptInfo);
            }
            return FinishedDeptInfo;
        }
        public static void Clear()
        {
            if (FinishStackDept != null)
                FinishStackDept.Clear();
        }

      /// <summary>
      /// 已经结束的工程
      /// </summary>
      [Csla.RunLocal]
      protected void  DataPortal_Fetch(SingleCriteria<FinishedDeptInfos, string> Criteria)
       {

        Database db=null;
        db = DatabaseFactory.CreateDatabase("Jalvovia");
        DbCommand cmd = db.GetStoredProcCommand("ST_GetFinishedProjectWithOrgList");
        db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);


        this.RaiseListChangedEvents = false;
        this.IsReadOnly = false;
        // SafeDataReader turns database nulls into empty strings and zero, so a null column does
        // not throw during mapping.
        SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
        while (reader.Read())
        {
          DeptInfo item = new DeptInfo();
          item.Id = reader.GetString("Id");
          item.Name = reader.GetString("Name");
          item.Code = reader.GetString("Code");
          item.Wbs = reader.GetString("Wbs");
          item.Pwbs = reader.GetString("Pwbs");
          item.Flag = reader.GetInt32("Flag");
          this.Add(item);
        }

        this.RaiseListChangedEvents = true;
        // IsReadOnly goes back to true after the load, so the shared cached list rejects later Add
        // calls.
        this.IsReadOnly = true;
        reader.Close();
        return;




       }
       public FinishedDeptInfos()
       {
       }
    }
}
