/*
 * Editable WBS tree for one project: all BINF_PrjWBS rows with that project id, in PW_WBS order.
 * The fetch marks every loaded node as a child and as existing, so a later save updates the rows
 * instead of inserting them. DeleteAll removes the rows straight from the database and empties the
 * list.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程(或 WBS 模板目录)的 WBS 树
    /// </summary>
    [Serializable()]
    public class ProjectWBSList : EditTreeList<ProjectWBSList, ProjectWBSUnit>
    {
        /// <summary>
        /// 删除本工程(Id)的全部 WBS 节点
        /// </summary>
        public void DeleteAll()
        {
            // Deletes by the list's own Id, which is expected to be the project id the list was
            // fetched with.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_PrjWBS WHERE PW_PrjID = @PW_PrjID");
            db.AddInParameter(command, "PW_PrjID", DbType.String, Id);
            db.ExecuteNonQuery(command);
            RaiseListChangedEvents = false;
            // DoMarkAsNew is called on each item before Clear. This matters because a CSLA list
            // queues removed items that are not new for deletion on the next save, and those rows
            // are already gone here.
            foreach (ProjectWBSUnit item in this)
                item.DoMarkAsNew();
            Clear();
            RaiseListChangedEvents = true;
            // Events were off during Clear, so bound controls are told to refresh in one step.
            ResetBindings();
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<ProjectWBSList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Ordering by PW_WBS puts each parent before its children, because child codes extend
            // the parent code (see InsertRow).
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_PrjWBS WHERE PW_PrjID = @PW_PrjID ORDER BY PW_WBS");
            db.AddInParameter(command, "PW_PrjID", DbType.String, criteria.Value);
            // Events stay off for the whole load and are turned back on once the reader is closed.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    ProjectWBSUnit item = new ProjectWBSUnit();
                    item.Load(r);
                    // Marked as child and as existing, so saving the list updates these rows
                    // instead of inserting them.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Saving the list as a root goes through the same Child_Update path used when it is saved
        /// as a child.
        /// </summary>
        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
