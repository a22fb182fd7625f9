/*
 * Represents one drawing row in GC_Drawing, together with its send records in GC_DrawingSend, as a
 * single CSLA object. DataPortal_Fetch reads the drawing row, then reads the send rows into
 * SendRecords, then marks the object old. Insert and update both use WriteRow, which writes the
 * drawing row, deletes every send row for the drawing and inserts the current SendRecords again.
 * Delete removes the send rows before the drawing row.
 */
using System;
using System.ComponentModel;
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
    /// 一张图纸(GC_Drawing)及其转发记录(GC_DrawingSend)；保存时转发记录整体重写
    /// </summary>
    [Serializable()]
    public class DrawingItem : BaseOrgInfoBiz<DrawingItem>
    {
        private string _DrawingNo = "";
        private string _SheetNo = "";
        private string _Edition = "";
        private string _DrawingName = "";
        private string _Major = "";
        private DateTime? _ReceiveDate;
        private int _ReceiveCount;
        private string _Memo = "";
        /// <summary>
        /// The item owns this list and exposes it without a setter, so callers edit it in place.
        /// Edits to it call no PropertyHasChanged and reach the database only through the full
        /// rewrite in WriteRow.
        /// </summary>
        private BindingList<DrawingSendRecord> _SendRecords = new BindingList<DrawingSendRecord>();

        /// <summary>
        /// The string setters store null as an empty string. The comparison uses the incoming
        /// value, so assigning null over an empty string still reports a change while the stored
        /// value stays empty.
        /// </summary>
        public string DrawingNo { get { return _DrawingNo; } set { if (_DrawingNo != value) { _DrawingNo = value ?? ""; PropertyHasChanged("DrawingNo"); } } }
        public string SheetNo { get { return _SheetNo; } set { if (_SheetNo != value) { _SheetNo = value ?? ""; PropertyHasChanged("SheetNo"); } } }
        public string Edition { get { return _Edition; } set { if (_Edition != value) { _Edition = value ?? ""; PropertyHasChanged("Edition"); } } }
        public string DrawingName { get { return _DrawingName; } set { if (_DrawingName != value) { _DrawingName = value ?? ""; PropertyHasChanged("DrawingName"); } } }
        public string Major { get { return _Major; } set { if (_Major != value) { _Major = value ?? ""; PropertyHasChanged("Major"); } } }
        public DateTime? ReceiveDate { get { return _ReceiveDate; } set { if (_ReceiveDate != value) { _ReceiveDate = value; PropertyHasChanged("ReceiveDate"); } } }
        public int ReceiveCount { get { return _ReceiveCount; } set { if (_ReceiveCount != value) { _ReceiveCount = value; PropertyHasChanged("ReceiveCount"); } } }
        public string Memo { get { return _Memo; } set { if (_Memo != value) { _Memo = value ?? ""; PropertyHasChanged("Memo"); } } }

        /// <summary>
        /// 转发记录
        /// </summary>
        public BindingList<DrawingSendRecord> SendRecords { get { return _SendRecords; } }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<DrawingItem, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM GC_Drawing WHERE ID = @ID");
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // A missing id raises a DataException naming the table and the requested id,
                // rather than returning an empty object.
                if (!r.Read())
                    throw new DataException("[GC_Drawing]" + criteria.Value + " 不存在");
                // Fields are set directly, not through the setters, so loading raises no
                // PropertyHasChanged; the MarkOld at the end then marks the object as an existing
                // row.
                Id = r.GetString("ID");
                PrjId = r.GetString("PrjID");
                PrjCode = r.GetString("PrjCode");
                PrjName = r.GetString("PrjName");
                _DrawingNo = r.GetString("DrawingNo");
                _SheetNo = r.GetString("SheetNo");
                _Edition = r.GetString("Edition");
                _DrawingName = r.GetString("DrawingName");
                _Major = r.GetString("Major");
                // SafeDataReader turns a NULL date into DateTime.MinValue, so IsDBNull is checked
                // first to keep an unknown date as null.
                _ReceiveDate = r.IsDBNull("ReceiveDate") ? (DateTime?)null : r.GetDateTime("ReceiveDate");
                _ReceiveCount = r.GetInt32("ReceiveCount");
                _Memo = r.GetString("Memo");
            }
            // Send rows are appended in SendDate order to SendRecords.
            command = db.GetSqlStringCommand("SELECT * FROM GC_DrawingSend WHERE DrawingID = @ID ORDER BY SendDate");
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    DrawingSendRecord send = new DrawingSendRecord();
                    send.SendUnit = r.GetString("SendUnit");
                    send.SendDate = r.IsDBNull("SendDate") ? (DateTime?)null : r.GetDateTime("SendDate");
                    send.SendCount = r.GetInt32("SendCount");
                    send.Receiver = r.GetString("Receiver");
                    _SendRecords.Add(send);
                }
            }
            MarkOld();
        }

        /// <summary>
        /// Insert and update both use this method with the same twelve parameters, so a new drawing
        /// column needs a parameter here and a place in both statements.
        /// </summary>
        private void WriteRow(string sql)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@ID", DbType.String, Id);
            db.AddInParameter(command, "@PrjID", DbType.String, PrjId);
            db.AddInParameter(command, "@PrjCode", DbType.String, PrjCode);
            db.AddInParameter(command, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(command, "@DrawingNo", DbType.String, DrawingNo);
            db.AddInParameter(command, "@SheetNo", DbType.String, SheetNo);
            db.AddInParameter(command, "@Edition", DbType.String, Edition);
            db.AddInParameter(command, "@DrawingName", DbType.String, DrawingName);
            db.AddInParameter(command, "@Major", DbType.String, Major);
            db.AddInParameter(command, "@ReceiveDate", DbType.DateTime, ReceiveDate);
            db.AddInParameter(command, "@ReceiveCount", DbType.Int32, ReceiveCount);
            db.AddInParameter(command, "@Memo", DbType.String, Memo);
            db.ExecuteNonQuery(command);

            // The send records are replaced as a whole, so an emptied list leaves no send rows.
            // For example, three stored rows and a list of two give one delete that removes three
            // rows, followed by two inserts.
            command = db.GetSqlStringCommand("DELETE FROM GC_DrawingSend WHERE DrawingID = @ID");
            db.AddInParameter(command, "@ID", DbType.String, Id);
            db.ExecuteNonQuery(command);
            foreach (DrawingSendRecord send in _SendRecords)
            {
                command = db.GetSqlStringCommand("INSERT INTO GC_DrawingSend (ID, DrawingID, SendUnit, SendDate, SendCount, Receiver) VALUES (@SID, @ID, @SendUnit, @SendDate, @SendCount, @Receiver)");
                // Each inserted send row gets a new GUID, so no send-row id survives a save.
                db.AddInParameter(command, "@SID", DbType.String, Guid.NewGuid().ToString());
                db.AddInParameter(command, "@ID", DbType.String, Id);
                db.AddInParameter(command, "@SendUnit", DbType.String, send.SendUnit);
                db.AddInParameter(command, "@SendDate", DbType.DateTime, send.SendDate);
                db.AddInParameter(command, "@SendCount", DbType.Int32, send.SendCount);
                db.AddInParameter(command, "@Receiver", DbType.String, send.Receiver);
                db.ExecuteNonQuery(command);
            }
        }

        protected override void DataPortal_Insert()
        {
            WriteRow("INSERT INTO GC_Drawing (ID, PrjID, PrjCode, PrjName, DrawingNo, SheetNo, Edition, DrawingName, Major, ReceiveDate, ReceiveCount, Memo) "
                + "VALUES (@ID, @PrjID, @PrjCode, @PrjName, @DrawingNo, @SheetNo, @Edition, @DrawingName, @Major, @ReceiveDate, @ReceiveCount, @Memo)");
        }

        protected override void DataPortal_Update()
        {
            WriteRow("UPDATE GC_Drawing SET PrjID = @PrjID, PrjCode = @PrjCode, PrjName = @PrjName, DrawingNo = @DrawingNo, SheetNo = @SheetNo, Edition = @Edition, "
                + "DrawingName = @DrawingName, Major = @Major, ReceiveDate = @ReceiveDate, ReceiveCount = @ReceiveCount, Memo = @Memo WHERE ID = @ID");
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the object's own Id through the same routine that DeleteRows makes
            // available to the rest of the assembly.
            DeleteRows(Id);
        }

        /// <summary>
        /// 删除图纸及其转发记录
        /// </summary>
        internal static void DeleteRows(string id)
        {
            // Send rows are removed before the drawing row, so no send row is left pointing at a
            // drawing row that is already gone. An unknown id deletes nothing and raises no error.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM GC_DrawingSend WHERE DrawingID = @ID");
            db.AddInParameter(command, "@ID", DbType.String, id);
            db.ExecuteNonQuery(command);
            command = db.GetSqlStringCommand("DELETE FROM GC_Drawing WHERE ID = @ID");
            db.AddInParameter(command, "@ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }
        #endregion
    }
}
