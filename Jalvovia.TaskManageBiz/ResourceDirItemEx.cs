/*
 * Maps one node of the task-library category tree to a row of TM_TaskResourceDir. Its position
 * comes from Wbs, built from the parent's Pwbs plus a three-digit sequence number. Saving a new
 * node first looks up the largest sibling Wbs, then inserts the row. Updates rewrite every column
 * from memory, and deletes remove the row by Id.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.TaskManageBiz
{
    /// <summary>
    /// 任务库分类(树的节点)，表 TM_TaskResourceDir
    /// </summary>
    [Serializable()]
    public class ResourceDirItemEx : EditTreeInfo<ResourceDirItemEx>
    {
        /// <summary>
        /// Starts as an empty string, so a new node never sends null for ZJCode.
        /// </summary>
        private string _ZJCode = "";

        /// <summary>
        /// 助记码
        /// </summary>
        [PropertyBind("助记码", 80, true, 2)]
        public string ZJCode
        {
            get { return _ZJCode; }
            set
            {
                // Setting the same value again does not call PropertyHasChanged, so the object is
                // only flagged as changed when the text really differs.
                if (_ZJCode != value)
                {
                    _ZJCode = value;
                    PropertyHasChanged("ZJCode");
                }
            }
        }

        #region 数据访问
        /// <summary>
        /// Empty on purpose, so the data portal's create step does no database work.
        /// </summary>
        protected override void DataPortal_Create()
        {
        }

        /// <summary>
        /// 新分类排在同一上级的最后：Wbs 为上级的 Wbs 加三位序号
        /// </summary>
        protected override void DataPortal_Insert()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Looks only at direct children of the same parent, because every sibling shares the
            // Pwbs prefix.
            DbCommand command = db.GetSqlStringCommand("SELECT MAX(Wbs) FROM TM_TaskResourceDir WHERE Pwbs = @Pwbs");
            db.AddInParameter(command, "Pwbs", DbType.String, Pwbs);
            object max = db.ExecuteScalar(command);
            // With no siblings, MAX yields DBNull and numbering starts at 1. Otherwise the parent
            // prefix is cut off and the rest is parsed: for Pwbs "001" and max "001003", the
            // suffix "003" gives 3, so next is 4.
            int next = (max == null || max is DBNull) ? 1 : int.Parse(max.ToString().Substring(Pwbs.Length)) + 1;
            // Continuing the example, Wbs becomes "001004"; a first child of "001" would get
            // "001001".
            Wbs = Pwbs + next.ToString("000");

            // Runs after Wbs is set, so the inserted row carries the newly computed Wbs.
            command = db.GetSqlStringCommand("INSERT INTO TM_TaskResourceDir (Id, Code, Name, ZJCode, Wbs, Pwbs) VALUES (@Id, @Code, @Name, @ZJCode, @Wbs, @Pwbs)");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        protected override void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Writes Wbs and Pwbs exactly as held in memory; no sibling renumbering happens here.
            DbCommand command = db.GetSqlStringCommand("UPDATE TM_TaskResourceDir SET Code = @Code, Name = @Name, ZJCode = @ZJCode, Wbs = @Wbs, Pwbs = @Pwbs WHERE Id = @Id");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        protected override void DataPortal_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM TM_TaskResourceDir WHERE Id = @Id");
            db.AddInParameter(command, "Id", DbType.String, Id);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Shared by Insert and Update; each parameter name must match an @ placeholder in both SQL
        /// texts.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "Id", DbType.String, Id);
            db.AddInParameter(command, "Code", DbType.String, Code);
            db.AddInParameter(command, "Name", DbType.String, Name);
            db.AddInParameter(command, "ZJCode", DbType.String, ZJCode);
            db.AddInParameter(command, "Wbs", DbType.String, Wbs);
            db.AddInParameter(command, "Pwbs", DbType.String, Pwbs);
        }
        #endregion
    }
}
