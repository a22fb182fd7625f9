/*
 * One node of the BINF_PrjWBS table. Load maps a reader row to the properties, and AddParameters
 * binds all eight columns for both insert and update. Standalone saves (DataPortal_*) and saves
 * through the parent list (Child_*) both route to InsertRow, UpdateRow and DeleteRow. If the node
 * has no WBS code when inserted, InsertRow builds one under the parent code.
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
    /// 工程(或 WBS 模板目录)的一个 WBS 节点；Status 1 为已确认
    /// </summary>
    [Serializable()]
    public class ProjectWBSUnit : EditTreeChildItem<ProjectWBSUnit>
    {
        /// <summary>
        /// Null means the column is NULL. Per the class summary, 1 means confirmed.
        /// </summary>
        private int? _Status = null;
        private string _Remark = "";

        public int? Status
        {
            get { return _Status; }
            set
            {
                // Lifted comparison treats null == null as equal, so writing null over null does
                // not mark the object dirty.
                if (_Status != value)
                {
                    _Status = value;
                    PropertyHasChanged("Status");
                }
            }
        }

        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (_Remark != value)
                {
                    _Remark = value;
                    PropertyHasChanged("Remark");
                }
            }
        }

        #region 数据访问
        /// <summary>
        /// Expects a reader positioned on a row. The setters raise PropertyHasChanged while
        /// loading, so both callers mark the object old afterwards.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("PW_ID");
            this.Code = r.GetString("PW_Code");
            this.Name = r.GetString("PW_Name");
            this.Wbs = r.GetString("PW_WBS");
            this.Pwbs = r.GetString("PW_PWBS");
            this.PrjID = r.GetString("PW_PrjID");
            // Tested via IsDBNull because SafeDataReader.GetInt32 would turn NULL into 0, which
            // would be indistinguishable from a real status of 0.
            this.Status = r.IsDBNull(r.GetOrdinal("PW_Status")) ? (int?)null : r.GetInt32("PW_Status");
            this.Remark = r.GetString("PW_Remark");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "PW_ID", DbType.String, Id);
            db.AddInParameter(command, "PW_Code", DbType.String, Code);
            db.AddInParameter(command, "PW_Name", DbType.String, Name);
            db.AddInParameter(command, "PW_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "PW_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "PW_PrjID", DbType.String, PrjID);
            // Boxing a null int? gives null, so ?? sends DBNull.Value and the column stays NULL.
            db.AddInParameter(command, "PW_Status", DbType.Int32, (object)Status ?? DBNull.Value);
            db.AddInParameter(command, "PW_Remark", DbType.String, Remark);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A WBS code that is already set is kept unchanged. Only an empty one is generated.
            if (string.IsNullOrEmpty(Wbs))
            {
                // Reads the codes of every existing sibling: rows with the same parent code in the
                // same project.
                DbCommand command = db.GetSqlStringCommand("SELECT PW_WBS FROM BINF_PrjWBS WHERE PW_PWBS = @PW_PWBS AND PW_PrjID = @PW_PrjID");
                db.AddInParameter(command, "PW_PWBS", DbType.String, Pwbs);
                db.AddInParameter(command, "PW_PrjID", DbType.String, PrjID);
                int max = 0;
                using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
                {
                    while (r.Read())
                    {
                        string sibling = r.GetString(0);
                        int n;
                        // The part after the parent's length is parsed as a number. Example:
                        // parent "001" with siblings "001001", "001003" and "001x" gives suffixes
                        // 1, 3 and an unparsable one, so max is 3. Codes no longer than the parent
                        // code are skipped.
                        if (sibling.Length > Pwbs.Length && int.TryParse(sibling.Substring(Pwbs.Length), out n) && n > max)
                            max = n;
                    }
                }
                // Continuing the example, the new code is "001" + "004". The "000" format pads to
                // three digits, but a suffix of 1000 or more prints in full, such as "0011000".
                Wbs = Pwbs + (max + 1).ToString("000");
            }
            // Id is inserted exactly as it is set on the object. No key is generated here.
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_PrjWBS (PW_ID, PW_Code, PW_Name, PW_WBS, PW_PWBS, PW_PrjID, PW_Status, PW_Remark) VALUES (@PW_ID, @PW_Code, @PW_Name, @PW_WBS, @PW_PWBS, @PW_PrjID, @PW_Status, @PW_Remark)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Every column is rewritten by PW_ID, including PW_WBS, which is never regenerated on
            // update.
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_PrjWBS SET PW_Code = @PW_Code, PW_Name = @PW_Name, PW_WBS = @PW_WBS, PW_PWBS = @PW_PWBS, PW_PrjID = @PW_PrjID, PW_Status = @PW_Status, PW_Remark = @PW_Remark WHERE PW_ID = @PW_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        /// <summary>
        /// Static and keyed by id, so it also works without a loaded instance.
        /// </summary>
        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_PrjWBS WHERE PW_ID = @PW_ID");
            db.AddInParameter(command, "PW_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM BINF_PrjWBS WHERE PW_ID = @PW_ID");
            db.AddInParameter(command, "PW_ID", DbType.String, id);
            // True when at least one row has that PW_ID.
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<ProjectWBSUnit, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_PrjWBS WHERE PW_ID = @PW_ID");
            db.AddInParameter(command, "PW_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // An unknown id raises a DataException naming the table and id instead of leaving
                // the object empty.
                if (!r.Read())
                    throw new DataException("[BINF_PrjWBS]" + criteria.Value + " 不存在");
                Load(r);
            }
            // Makes the freshly loaded object clean and existing, so the setter notifications
            // during Load do not count as edits.
            MarkOld();
        }

        /// <summary>
        /// CSLA's child data portal calls the Child_ methods when the node is saved through its
        /// parent list. The DataPortal_ methods below cover saving it on its own.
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
        /// Intentionally empty: a new node keeps its defaults, null Status and "" Remark.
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
