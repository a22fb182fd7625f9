/*
 * Maps one task in the task library to a row of TM_TaskInfo. A task belongs to a category through
 * MID and MCode, and its own Code is the category code followed by a sequence number.
 * GetCodeByMCode proposes the next free code for a category. Insert, update and delete each open
 * the "Jalvovia" database, and insert and update share one parameter list. Editable properties
 * flag a change only when the value actually differs.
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
    /// 任务库中的一项任务，属于一个分类(MID 为分类的 Id，MCode 为分类编码)，表 TM_TaskInfo
    /// </summary>
    [Serializable()]
    public class TaskInfoEx : ModifyCodeInfo<TaskInfoEx>
    {
        /// <summary>
        /// All string fields start as empty strings, so they are never null before use.
        /// </summary>
        private string _MID = "";
        private string _MCode = "";
        private string _ZJCode = "";
        private string _TaskContent = "";

        /// <summary>
        /// Setting MID does not change MCode; callers must keep the two in step.
        /// </summary>
        public string MID
        {
            get { return _MID; }
            set
            {
                if (_MID != value)
                {
                    _MID = value;
                    PropertyHasChanged("MID");
                }
            }
        }

        public string MCode
        {
            get { return _MCode; }
            set
            {
                if (_MCode != value)
                {
                    _MCode = value;
                    PropertyHasChanged("MCode");
                }
            }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        [PropertyBind("助记码", 80, true, 2)]
        public string ZJCode
        {
            get { return _ZJCode; }
            set
            {
                if (_ZJCode != value)
                {
                    _ZJCode = value;
                    PropertyHasChanged("ZJCode");
                }
            }
        }

        /// <summary>
        /// 任务内容
        /// </summary>
        [PropertyBind("任务内容", 300, true, 3)]
        public string TaskContent
        {
            get { return _TaskContent; }
            set
            {
                if (_TaskContent != value)
                {
                    _TaskContent = value;
                    PropertyHasChanged("TaskContent");
                }
            }
        }

        /// <summary>
        /// 新建一项任务
        /// </summary>
        public static TaskInfoEx New()
        {
            // The create step is overridden with an empty body, so nothing is read from the
            // database.
            return DataPortal.Create<TaskInfoEx>();
        }

        /// <summary>
        /// 分类下一项新任务的编码：分类编码加三位序号，序号接着该分类已有编码中最大的一个
        /// </summary>
        public static TaskInfoEx GetCodeByMCode(string mCode)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Reads every code in the category rather than using SQL MAX, so suffixes are compared
            // as numbers, not as strings.
            DbCommand command = db.GetSqlStringCommand("SELECT Code FROM TM_TaskInfo WHERE MCode = @MCode");
            db.AddInParameter(command, "MCode", DbType.String, mCode);
            int max = 0;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    string code = r.GetString("Code");
                    int n;
                    // Codes without the category prefix, or with a non-numeric suffix, are
                    // skipped. For mCode "0102" and codes "0102001" and "0102007", the suffixes
                    // parse to 1 and 7, so max ends at 7.
                    if (code.StartsWith(mCode) && int.TryParse(code.Substring(mCode.Length), out n) && n > max)
                        max = n;
                }
            }
            // Built with new rather than through the data portal, and only Code is set; the caller
            // reads the proposed code from it.
            TaskInfoEx result = new TaskInfoEx();
            // Following the example, the result is "0102008"; an empty category gives "0102001".
            // Past 999 the format widens, so 1000 becomes "01021000".
            result.Code = mCode + (max + 1).ToString("000");
            return result;
        }

        #region 数据访问
        /// <summary>
        /// Empty on purpose, so a new task starts with the empty-string field defaults.
        /// </summary>
        protected override void DataPortal_Create()
        {
        }

        protected override void DataPortal_Insert()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("INSERT INTO TM_TaskInfo (Id, MID, MCode, Code, Name, ZJCode, TaskContent) VALUES (@Id, @MID, @MCode, @Code, @Name, @ZJCode, @TaskContent)");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        protected override void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Can move a task to another category by changing MID and MCode; Code is stored as
            // given and is not regenerated.
            DbCommand command = db.GetSqlStringCommand("UPDATE TM_TaskInfo SET MID = @MID, MCode = @MCode, Code = @Code, Name = @Name, ZJCode = @ZJCode, TaskContent = @TaskContent WHERE Id = @Id");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        protected override void DataPortal_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM TM_TaskInfo WHERE Id = @Id");
            // Needs only Id, so it does not call AddParameters.
            db.AddInParameter(command, "Id", DbType.String, Id);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Shared by Insert and Update; each name must match an @ placeholder in both SQL texts.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "Id", DbType.String, Id);
            db.AddInParameter(command, "MID", DbType.String, MID);
            db.AddInParameter(command, "MCode", DbType.String, MCode);
            db.AddInParameter(command, "Code", DbType.String, Code);
            db.AddInParameter(command, "Name", DbType.String, Name);
            db.AddInParameter(command, "ZJCode", DbType.String, ZJCode);
            db.AddInParameter(command, "TaskContent", DbType.String, TaskContent);
        }
        #endregion
    }
}
