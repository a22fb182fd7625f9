/*
 * Editable node of the material-class tree stored in Binf_MatClass, with ZJCode kept in MC_JM.
 * Reads go through Load, called from DataPortal_Fetch. Writes share AddParameters between
 * InsertRow and UpdateRow, and both the root DataPortal_ methods and the child Child_ methods
 * route to the same three row methods. InsertRow assigns a WBS code when none is set, numbering
 * the node after its siblings under the same parent.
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
    /// 资源目录(物资分类)
    /// </summary>
    [Serializable()]
    public class ResourceDirItemEx : EditTreeInfo<ResourceDirItemEx>
    {
        private string _ZJCode = "";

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
        /// 标记为子对象(从筛选列表移出时不作删除)
        /// </summary>
        public void DoMarkAsChild(bool value)
        {
            // Only a true argument has an effect; false leaves the child flag as it was, since
            // nothing here clears it.
            if (value) MarkAsChild();
        }

        #region 数据访问
        /// <summary>
        /// Expects a reader already on a row; DataPortal_Fetch marks the object old after this
        /// call.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("MC_ID");
            this.Code = r.GetString("MC_Code");
            this.Name = r.GetString("MC_Name");
            this.Wbs = r.GetString("MC_WBS");
            this.Pwbs = r.GetString("MC_PWBS");
            this.ZJCode = r.GetString("MC_JM");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "MC_ID", DbType.String, Id);
            db.AddInParameter(command, "MC_Code", DbType.String, Code);
            db.AddInParameter(command, "MC_Name", DbType.String, Name);
            db.AddInParameter(command, "MC_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "MC_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "MC_JM", DbType.String, ZJCode);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A node with no Wbs gets one here: the number after the highest numeric suffix among
            // rows whose MC_PWBS equals this Pwbs. For Pwbs "001" with siblings "001001" and
            // "001003", the suffixes are 1 and 3, so Wbs becomes "001004"; with no siblings it
            // becomes "001001".
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT MC_WBS FROM Binf_MatClass WHERE MC_PWBS = @MC_PWBS");
                db.AddInParameter(command, "MC_PWBS", DbType.String, Pwbs);
                int max = 0;
                using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
                {
                    while (r.Read())
                    {
                        string sibling = r.GetString(0);
                        int n;
                        // Siblings no longer than Pwbs, or whose remainder is not an integer, are
                        // skipped and do not affect the maximum.
                        if (sibling.Length > Pwbs.Length && int.TryParse(sibling.Substring(Pwbs.Length), out n) && n > max)
                            max = n;
                    }
                }
                // The "000" format pads to at least three digits; a value of 1000 or more prints
                // in full, giving a longer suffix.
                Wbs = Pwbs + (max + 1).ToString("000");
            }
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO Binf_MatClass (MC_ID, MC_Code, MC_Name, MC_WBS, MC_PWBS, MC_JM) VALUES (@MC_ID, @MC_Code, @MC_Name, @MC_WBS, @MC_PWBS, @MC_JM)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // MC_WBS and MC_PWBS are written as well, so a node moved under another parent is
            // saved once both are changed on the object before the update.
            DbCommand update = db.GetSqlStringCommand("UPDATE Binf_MatClass SET MC_Code = @MC_Code, MC_Name = @MC_Name, MC_WBS = @MC_WBS, MC_PWBS = @MC_PWBS, MC_JM = @MC_JM WHERE MC_ID = @MC_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM Binf_MatClass WHERE MC_ID = @MC_ID");
            db.AddInParameter(command, "MC_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM Binf_MatClass WHERE MC_ID = @MC_ID");
            db.AddInParameter(command, "MC_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<ResourceDirItemEx, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatClass WHERE MC_ID = @MC_ID");
            db.AddInParameter(command, "MC_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[Binf_MatClass]" + criteria.Value + " 不存在");
                Load(r);
            }
            // MarkOld clears the new and changed state that Load left behind.
            MarkOld();
        }

        /// <summary>
        /// Child_Insert, Child_Update and Child_DeleteSelf are found by name by CSLA's child data
        /// portal when the node is saved within a parent, and they reuse the same row methods as
        /// the root DataPortal_ methods below.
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
