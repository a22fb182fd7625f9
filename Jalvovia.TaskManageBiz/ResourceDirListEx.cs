/*
 * Loads the whole category tree from TM_TaskResourceDir in one query and builds one
 * ResourceDirItemEx per row. The rows come back ordered by Wbs, so the items are ready to use with
 * no further work.
 */
using System;
using System.Data;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.TaskManageBiz
{
    /// <summary>
    /// 任务库分类树：全部分类，按 Wbs 排序
    /// </summary>
    [Serializable()]
    public class ResourceDirListEx : BaseInfoListBiz<ResourceDirListEx, ResourceDirItemEx>
    {
        public static ResourceDirListEx Get()
        {
            // The empty-string criteria only selects this fetch overload; the query does not
            // filter by it.
            return DataPortal.Fetch<ResourceDirListEx>(new SingleCriteria<ResourceDirListEx, string>(""));
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<ResourceDirListEx, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Turned off while items are added in bulk and turned back on after the reader is
            // closed.
            RaiseListChangedEvents = false;
            // Each Wbs is its parent's Wbs plus three digits, so ordering by Wbs puts a parent
            // before its children. For example, "001" sorts before "001001", which sorts before
            // "002".
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(db.GetSqlStringCommand("SELECT Id, Code, Name, ZJCode, Wbs, Pwbs FROM TM_TaskResourceDir ORDER BY Wbs"))))
            {
                while (r.Read())
                {
                    ResourceDirItemEx item = new ResourceDirItemEx();
                    item.Id = r.GetString("Id");
                    item.Code = r.GetString("Code");
                    item.Name = r.GetString("Name");
                    item.ZJCode = r.GetString("ZJCode");
                    item.Wbs = r.GetString("Wbs");
                    item.Pwbs = r.GetString("Pwbs");
                    // Called after every field is filled, so it follows any change marking done by
                    // the setters.
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
        #endregion
    }
}
