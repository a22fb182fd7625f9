/*
 * Maps one row of ZL_UnitProjectDivide onto an editable tree node and reads and writes that row
 * with parameterised SQL through an Enterprise Library database named "Jalvovia". Load fills the
 * node from a reader, and AddParameters feeds the same eight column values to both the insert and
 * the update statements. InsertRow first derives a WBS code when none is set, from the highest
 * numeric suffix among stored siblings under the same parent and project. The node saves either as
 * a child of a list, through the Child_ methods, or on its own, through the DataPortal_ methods,
 * and both routes reuse the same row methods.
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
    /// 质量验收划分(单位工程分解，ZL_UnitProjectDivide)：Level 5 单位工程、6 子单位工程、7 分部工程、8 子分部工程、9 分项工程、10 检验批
    /// </summary>
    [Serializable()]
    public class UnitProjectDivide : EditTreeChildItem<UnitProjectDivide>
    {
        /// <summary>层次的名称，下标为 Level - 5</summary>
        public static readonly string[] LevelClasses = new string[] { "单位工程", "子单位工程", "分部工程", "子分部工程", "分项工程", "检验批" };

        /// <summary>
        /// Starts empty, so an unloaded node sends an empty string rather than null for ZL_Memo.
        /// </summary>
        private string _Memo = "";

        /// <summary>
        /// 层次名称(由 Level 得出，改名称即改 Level)
        /// </summary>
        [PropertyBind("类别", 100, true, 2)]
        public string LevelClass
        {
            // Level 5 to 10 maps to index 0 to 5; for example, Level 7 gives index 2. Any other
            // Level, such as 4 or 11, yields an empty string.
            get { return (Level >= 5 && Level < 5 + LevelClasses.Length) ? LevelClasses[Level - 5] : string.Empty; }
            set
            {
                // A name missing from LevelClasses gives -1, and Level is then left unchanged.
                int i = Array.IndexOf(LevelClasses, value);
                if (i >= 0) Level = i + 5;
            }
        }


        public string Memo
        {
            get { return _Memo; }
            set
            {
                // Change notification fires only when the value really differs, so assigning the
                // same memo again raises nothing.
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        #region 数据访问
        /// <summary>
        /// Shared by the single-row fetch and UnitProjectList's fetch. Both callers mark the node
        /// old afterwards, so Load itself only copies column values by name.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("ZL_ID");
            this.Code = r.GetString("ZL_Code");
            this.Name = r.GetString("ZL_Name");
            this.Wbs = r.GetString("ZL_WBS");
            this.Pwbs = r.GetString("ZL_Pwbs");
            this.PrjID = r.GetString("ZL_PrjID");
            this.Memo = r.GetString("ZL_Memo");
            this.Level = r.GetInt32("ZL_Level");
        }

        /// <summary>
        /// Parameter names match the placeholders in both the INSERT and the UPDATE text, so a new
        /// column has to be added here and to both statements.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "ZL_ID", DbType.String, Id);
            db.AddInParameter(command, "ZL_Code", DbType.String, Code);
            db.AddInParameter(command, "ZL_Name", DbType.String, Name);
            db.AddInParameter(command, "ZL_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "ZL_Pwbs", DbType.String, Pwbs);
            db.AddInParameter(command, "ZL_PrjID", DbType.String, PrjID);
            db.AddInParameter(command, "ZL_Memo", DbType.String, Memo);
            db.AddInParameter(command, "ZL_Level", DbType.Int32, Level);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // With no WBS set, the code is generated from the stored siblings. For example, with
            // Pwbs "01" and stored sibling codes "0100001" and "0100003", max becomes 3 and Wbs
            // becomes "0100004". With no siblings it becomes "0100001". Sibling codes whose suffix
            // after the parent prefix is not a number are skipped.
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT ZL_WBS FROM ZL_UnitProjectDivide WHERE ZL_Pwbs = @ZL_Pwbs AND ZL_PrjID = @ZL_PrjID");
                db.AddInParameter(command, "ZL_Pwbs", DbType.String, Pwbs);
                db.AddInParameter(command, "ZL_PrjID", DbType.String, PrjID);
                int max = 0;
                using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
                {
                    while (r.Read())
                    {
                        string sibling = r.GetString(0);
                        int n;
                        // The suffix is read from just past the parent's length, so only the part
                        // after the parent prefix is compared.
                        if (sibling.Length > Pwbs.Length && int.TryParse(sibling.Substring(Pwbs.Length), out n) && n > max)
                            max = n;
                    }
                }
                Wbs = Pwbs + (max + 1).ToString("00000");
            }
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO ZL_UnitProjectDivide (ZL_ID, ZL_Code, ZL_Name, ZL_WBS, ZL_Pwbs, ZL_PrjID, ZL_Memo, ZL_Level) VALUES (@ZL_ID, @ZL_Code, @ZL_Name, @ZL_WBS, @ZL_Pwbs, @ZL_PrjID, @ZL_Memo, @ZL_Level)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        /// <summary>
        /// Rows are matched on ZL_ID, and every other column is rewritten, including WBS and
        /// parent.
        /// </summary>
        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE ZL_UnitProjectDivide SET ZL_Code = @ZL_Code, ZL_Name = @ZL_Name, ZL_WBS = @ZL_WBS, ZL_Pwbs = @ZL_Pwbs, ZL_PrjID = @ZL_PrjID, ZL_Memo = @ZL_Memo, ZL_Level = @ZL_Level WHERE ZL_ID = @ZL_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM ZL_UnitProjectDivide WHERE ZL_ID = @ZL_ID");
            db.AddInParameter(command, "ZL_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// A row counts as present when COUNT(*) for its id is above zero.
        /// </summary>
        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM ZL_UnitProjectDivide WHERE ZL_ID = @ZL_ID");
            db.AddInParameter(command, "ZL_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        /// <summary>
        /// Throws DataException when no row has the given id. Otherwise it loads the row and marks
        /// the node old, so a later Save goes to DataPortal_Update instead of inserting.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<UnitProjectDivide, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM ZL_UnitProjectDivide WHERE ZL_ID = @ZL_ID");
            db.AddInParameter(command, "ZL_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[ZL_UnitProjectDivide]" + criteria.Value + " 不存在");
                Load(r);
            }
            MarkOld();
        }

        /// <summary>
        /// Called when the node is saved as part of a parent list; the insert, update and delete
        /// variants reuse the same row methods as a standalone save.
        /// </summary>
        private void Child_Insert()
        {
            InsertRow();
        }

        private void Child_Update()
        {
            UpdateRow();
        }

        private void Child_DeleteSelf()
        {
            DeleteRow(Id);
        }

        /// <summary>
        /// Does nothing, so a new node keeps its field defaults and an empty Wbs, which InsertRow
        /// later fills.
        /// </summary>
        protected override void DataPortal_Create()
        {
        }

        protected override void DataPortal_Insert()
        {
            InsertRow();
        }

        protected override void DataPortal_Update()
        {
            UpdateRow();
        }

        protected override void DataPortal_DeleteSelf()
        {
            DeleteRow(Id);
        }
        #endregion
    }
}
