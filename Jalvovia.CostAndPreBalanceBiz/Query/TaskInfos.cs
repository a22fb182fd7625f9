// Used by TaskSelectDlg: all tasks of the task library (TM_TaskInfo) in code order.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class TaskInfos : ReadOnlyListBase<TaskInfos, TaskInfo>
    {
        /// <summary>
        /// DataPortal_Fetch never reads the criteria value. It only selects that fetch method, and
        /// every TM_TaskInfo row is returned.
        /// </summary>
        public static TaskInfos GetAll()
        {
            return DataPortal.Fetch<TaskInfos>(new SingleCriteria<TaskInfos, string>(""));
        }

        protected TaskInfos()
        {
        }

        protected void DataPortal_Fetch(SingleCriteria<TaskInfos, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only Id, Code, Name and TaskContent are read. Unit and Memo of each TaskInfo keep
            // their "" defaults.
            SqlCommand command = new SqlCommand("SELECT Id, Code, Name, TaskContent FROM TM_TaskInfo ORDER BY Code");
            // Add is only allowed while the list is unlocked. It is locked again once the reader
            // is done, so the returned list is read-only.
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    TaskInfo info = new TaskInfo();
                    info.Id = dr.GetString("Id");
                    info.Code = dr.GetString("Code");
                    info.Name = dr.GetString("Name");
                    info.TaskContent = dr.GetString("TaskContent");
                    Add(info);
                }
            }
            IsReadOnly = true;
        }
    }
}
