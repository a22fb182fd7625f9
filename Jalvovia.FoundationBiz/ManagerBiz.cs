/*
 * Holds one row of BINF_FenBao_Manager: a parent key Mid plus name, ID-card number and phone for
 * four roles, each a string property that raises PropertyHasChanged only when the new value
 * differs. Load copies a reader row into these properties and AddParameters maps them back to FM_
 * columns, so InsertRow and UpdateRow share one parameter set. The object is saved either as a
 * root through the DataPortal_ methods or by a parent through the Child_ methods, and both routes
 * end in the same InsertRow, UpdateRow and DeleteRow calls.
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
    /// 分包商的管理人员
    /// </summary>
    [Serializable()]
    public class ManagerBiz : BaseInfoBiz<ManagerBiz>
    {
        /// <summary>
        /// Every field starts as an empty string, so getters return empty text rather than null
        /// until a setter is given null.
        /// </summary>
        private string _Mid = "";
        private string _TeamManager = "";
        private string _TeamManagerID = "";
        private string _TeamManagerTell = "";
        private string _ConstructionManager = "";
        private string _ConstructionManagerID = "";
        private string _ConstructionManagerTell = "";
        private string _QualityManager = "";
        private string _QualityManagerID = "";
        private string _QualityManagerTell = "";
        private string _SafeManager = "";
        private string _SafeManagerID = "";
        private string _SafeManagerTell = "";

        /// <summary>
        /// Key of the owning subcontractor row (FM_MID); unlike the twelve role properties it has
        /// no PropertyBind, and it is set from the create criteria or from Load.
        /// </summary>
        public string Mid
        {
            get { return _Mid; }
            set
            {
                // Comparing first means assigning the current value again raises no
                // PropertyHasChanged, so rewriting the same text does not mark the object changed.
                if (_Mid != value)
                {
                    _Mid = value;
                    PropertyHasChanged("Mid");
                }
            }
        }

        /// <summary>
        /// The last PropertyBind argument runs 0 to 11 through the twelve role properties in
        /// declaration order; the texts 身份证号 and 电话 repeat for every role, so the index and the
        /// property name, not the text, tell those columns apart.
        /// </summary>
        [PropertyBind("班组长", 80, true, 0)]
        public string TeamManager
        {
            get { return _TeamManager; }
            set
            {
                if (_TeamManager != value)
                {
                    _TeamManager = value;
                    PropertyHasChanged("TeamManager");
                }
            }
        }

        [PropertyBind("身份证号", 120, true, 1)]
        public string TeamManagerID
        {
            get { return _TeamManagerID; }
            set
            {
                if (_TeamManagerID != value)
                {
                    _TeamManagerID = value;
                    PropertyHasChanged("TeamManagerID");
                }
            }
        }

        [PropertyBind("电话", 90, true, 2)]
        public string TeamManagerTell
        {
            get { return _TeamManagerTell; }
            set
            {
                if (_TeamManagerTell != value)
                {
                    _TeamManagerTell = value;
                    PropertyHasChanged("TeamManagerTell");
                }
            }
        }

        /// <summary>
        /// The ConstructionManager group, indices 3 to 5, repeats the name, ID number and phone
        /// pattern and the setter rule of the TeamManager group.
        /// </summary>
        [PropertyBind("施工员", 80, true, 3)]
        public string ConstructionManager
        {
            get { return _ConstructionManager; }
            set
            {
                if (_ConstructionManager != value)
                {
                    _ConstructionManager = value;
                    PropertyHasChanged("ConstructionManager");
                }
            }
        }

        [PropertyBind("身份证号", 120, true, 4)]
        public string ConstructionManagerID
        {
            get { return _ConstructionManagerID; }
            set
            {
                if (_ConstructionManagerID != value)
                {
                    _ConstructionManagerID = value;
                    PropertyHasChanged("ConstructionManagerID");
                }
            }
        }

        [PropertyBind("电话", 90, true, 5)]
        public string ConstructionManagerTell
        {
            get { return _ConstructionManagerTell; }
            set
            {
                if (_ConstructionManagerTell != value)
                {
                    _ConstructionManagerTell = value;
                    PropertyHasChanged("ConstructionManagerTell");
                }
            }
        }

        /// <summary>
        /// The QualityManager group takes indices 6 to 8 with the same pattern.
        /// </summary>
        [PropertyBind("质检员", 80, true, 6)]
        public string QualityManager
        {
            get { return _QualityManager; }
            set
            {
                if (_QualityManager != value)
                {
                    _QualityManager = value;
                    PropertyHasChanged("QualityManager");
                }
            }
        }

        [PropertyBind("身份证号", 120, true, 7)]
        public string QualityManagerID
        {
            get { return _QualityManagerID; }
            set
            {
                if (_QualityManagerID != value)
                {
                    _QualityManagerID = value;
                    PropertyHasChanged("QualityManagerID");
                }
            }
        }

        [PropertyBind("电话", 90, true, 8)]
        public string QualityManagerTell
        {
            get { return _QualityManagerTell; }
            set
            {
                if (_QualityManagerTell != value)
                {
                    _QualityManagerTell = value;
                    PropertyHasChanged("QualityManagerTell");
                }
            }
        }

        /// <summary>
        /// The SafeManager group takes indices 9 to 11, closing the sequence.
        /// </summary>
        [PropertyBind("安全员", 80, true, 9)]
        public string SafeManager
        {
            get { return _SafeManager; }
            set
            {
                if (_SafeManager != value)
                {
                    _SafeManager = value;
                    PropertyHasChanged("SafeManager");
                }
            }
        }

        [PropertyBind("身份证号", 120, true, 10)]
        public string SafeManagerID
        {
            get { return _SafeManagerID; }
            set
            {
                if (_SafeManagerID != value)
                {
                    _SafeManagerID = value;
                    PropertyHasChanged("SafeManagerID");
                }
            }
        }

        [PropertyBind("电话", 90, true, 11)]
        public string SafeManagerTell
        {
            get { return _SafeManagerTell; }
            set
            {
                if (_SafeManagerTell != value)
                {
                    _SafeManagerTell = value;
                    PropertyHasChanged("SafeManagerTell");
                }
            }
        }

        /// <summary>
        /// Create with criteria, used when the object is built under a parent: Mid takes the parent
        /// key through its setter, and MarkAsChild makes the object one that is saved through its
        /// parent's Child_ calls rather than on its own.
        /// </summary>
        protected void DataPortal_Create(SingleCriteria<ManagerBiz, string> criteria)
        {
            Mid = criteria.Value;
            MarkAsChild();
        }

        #region 数据访问
        /// <summary>
        /// Copies one reader row in by column name; SafeDataReader gives empty strings for database
        /// nulls, and because each value passes through its setter, differing values raise
        /// PropertyHasChanged, after which the callers shown mark the object old.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("FM_ID");
            this.Mid = r.GetString("FM_MID");
            this.TeamManager = r.GetString("FM_TeamManager");
            this.TeamManagerID = r.GetString("FM_TeamManagerID");
            this.TeamManagerTell = r.GetString("FM_TeamManagerTell");
            this.ConstructionManager = r.GetString("FM_ConstructionManager");
            this.ConstructionManagerID = r.GetString("FM_ConstructionManagerID");
            this.ConstructionManagerTell = r.GetString("FM_ConstructionManagerTell");
            this.QualityManager = r.GetString("FM_QualityManager");
            this.QualityManagerID = r.GetString("FM_QualityManagerID");
            this.QualityManagerTell = r.GetString("FM_QualityManagerTell");
            this.SafeManager = r.GetString("FM_SafeManager");
            this.SafeManagerID = r.GetString("FM_SafeManagerID");
            this.SafeManagerTell = r.GetString("FM_SafeManagerTell");
        }

        /// <summary>
        /// Fills the same fourteen parameters for InsertRow and UpdateRow; the UPDATE text uses
        /// FM_ID only in its WHERE clause, so the row to change is chosen by the current Id and
        /// FM_ID itself is never rewritten.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "FM_ID", DbType.String, Id);
            db.AddInParameter(command, "FM_MID", DbType.String, Mid);
            db.AddInParameter(command, "FM_TeamManager", DbType.String, TeamManager);
            db.AddInParameter(command, "FM_TeamManagerID", DbType.String, TeamManagerID);
            db.AddInParameter(command, "FM_TeamManagerTell", DbType.String, TeamManagerTell);
            db.AddInParameter(command, "FM_ConstructionManager", DbType.String, ConstructionManager);
            db.AddInParameter(command, "FM_ConstructionManagerID", DbType.String, ConstructionManagerID);
            db.AddInParameter(command, "FM_ConstructionManagerTell", DbType.String, ConstructionManagerTell);
            db.AddInParameter(command, "FM_QualityManager", DbType.String, QualityManager);
            db.AddInParameter(command, "FM_QualityManagerID", DbType.String, QualityManagerID);
            db.AddInParameter(command, "FM_QualityManagerTell", DbType.String, QualityManagerTell);
            db.AddInParameter(command, "FM_SafeManager", DbType.String, SafeManager);
            db.AddInParameter(command, "FM_SafeManagerID", DbType.String, SafeManagerID);
            db.AddInParameter(command, "FM_SafeManagerTell", DbType.String, SafeManagerTell);
        }

        /// <summary>
        /// Writes a new row with all fourteen columns from AddParameters, opening its own command
        /// on the "Jalvovia" database entry.
        /// </summary>
        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_FenBao_Manager (FM_ID, FM_MID, FM_TeamManager, FM_TeamManagerID, FM_TeamManagerTell, FM_ConstructionManager, FM_ConstructionManagerID, FM_ConstructionManagerTell, FM_QualityManager, FM_QualityManagerID, FM_QualityManagerTell, FM_SafeManager, FM_SafeManagerID, FM_SafeManagerTell) VALUES (@FM_ID, @FM_MID, @FM_TeamManager, @FM_TeamManagerID, @FM_TeamManagerTell, @FM_ConstructionManager, @FM_ConstructionManagerID, @FM_ConstructionManagerTell, @FM_QualityManager, @FM_QualityManagerID, @FM_QualityManagerTell, @FM_SafeManager, @FM_SafeManagerID, @FM_SafeManagerTell)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose FM_ID equals Id; the affected-row count
        /// is discarded, so a missing row raises no error.
        /// </summary>
        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_FenBao_Manager SET FM_MID = @FM_MID, FM_TeamManager = @FM_TeamManager, FM_TeamManagerID = @FM_TeamManagerID, FM_TeamManagerTell = @FM_TeamManagerTell, FM_ConstructionManager = @FM_ConstructionManager, FM_ConstructionManagerID = @FM_ConstructionManagerID, FM_ConstructionManagerTell = @FM_ConstructionManagerTell, FM_QualityManager = @FM_QualityManager, FM_QualityManagerID = @FM_QualityManagerID, FM_QualityManagerTell = @FM_QualityManagerTell, FM_SafeManager = @FM_SafeManager, FM_SafeManagerID = @FM_SafeManagerID, FM_SafeManagerTell = @FM_SafeManagerTell WHERE FM_ID = @FM_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        /// <summary>
        /// Static so a row can be removed by key without loading it; both DeleteSelf routes pass
        /// the object's own Id.
        /// </summary>
        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_FenBao_Manager WHERE FM_ID = @FM_ID");
            db.AddInParameter(command, "FM_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Counts rows with the given FM_ID and reports true for any count above zero, so a key
        /// present more than once still gives true.
        /// </summary>
        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM BINF_FenBao_Manager WHERE FM_ID = @FM_ID");
            db.AddInParameter(command, "FM_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        /// <summary>
        /// Root fetch by FM_ID: no row raises DataException joining table name and key, e.g. key 12
        /// gives "[BINF_FenBao_Manager]12 不存在"; only the first row is loaded, the using block
        /// closes the reader even on that exception, and MarkOld then clears the new and changed
        /// state Load's setters left.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<ManagerBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_FenBao_Manager WHERE FM_ID = @FM_ID");
            db.AddInParameter(command, "FM_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[BINF_FenBao_Manager]" + criteria.Value + " 不存在");
                Load(r);
            }
            MarkOld();
        }

        /// <summary>
        /// The Child_ methods are reached through CSLA's child data portal when the parent saves,
        /// and reuse the row methods the root DataPortal_ overrides below call.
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
        /// Create without criteria sets nothing, so Mid and every role field stay empty and the
        /// object is not marked as a child.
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
