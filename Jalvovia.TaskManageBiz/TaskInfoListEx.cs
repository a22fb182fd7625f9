/*
 * Holds the tasks of one category. An instance with only MID set acts as the fetch criteria: Get
 * passes it to the data portal, and DataPortal_Fetch queries TM_TaskInfo for that MID. One
 * TaskInfoEx is built per row, in Code order, and list events stay off while it loads.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.TaskManageBiz
{
    /// <summary>
    /// 一个分类下的任务：一个只设了 MID 的列表作为条件，Get 取回该分类的任务，按编码排序
    /// </summary>
    [Serializable()]
    public class TaskInfoListEx : BaseInfoListBiz<TaskInfoListEx, TaskInfoEx>
    {
        /// <summary>
        /// Plain storage with no change tracking; it only records which category the list was
        /// fetched for.
        /// </summary>
        private string _MID = "";

        /// <summary>
        /// 分类标识
        /// </summary>
        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        /// The criteria is another TaskInfoListEx; only its MID is read.
        /// </summary>
        public static TaskInfoListEx Get(TaskInfoListEx criteria)
        {
            return DataPortal.Fetch<TaskInfoListEx>(criteria);
        }

        #region 数据访问
        protected void DataPortal_Fetch(TaskInfoListEx criteria)
        {
            // Copies the criteria's MID onto the fetched list, so the result still knows its
            // category.
            MID = criteria.MID;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Codes are strings, so ORDER BY Code is a text sort. It matches sequence order while
            // suffixes keep three digits, e.g. "0102002" before "0102010".
            DbCommand command = db.GetSqlStringCommand("SELECT Id, MID, MCode, Code, Name, ZJCode, TaskContent FROM TM_TaskInfo WHERE MID = @MID ORDER BY Code");
            db.AddInParameter(command, "MID", DbType.String, MID);
            // Turned off during the bulk add and turned back on after the reader closes.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    TaskInfoEx item = new TaskInfoEx();
                    item.Id = r.GetString("Id");
                    item.MID = r.GetString("MID");
                    item.MCode = r.GetString("MCode");
                    item.Code = r.GetString("Code");
                    item.Name = r.GetString("Name");
                    item.ZJCode = r.GetString("ZJCode");
                    item.TaskContent = r.GetString("TaskContent");
                    // Called only after all fields are filled, so it follows any change marking
                    // done by the setters.
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
        #endregion
    }
}
