/*
 * Writes and reads an attachment one chunk at a time. A writer calls New, sets the header fields,
 * then for each chunk sets Segment, WriteOffset and FileStream and calls Save: segment 0 also
 * inserts the header into psys_user_Accessory, and every call inserts one chunk row. A reader
 * calls Get with an object holding Id and WriteOffset and receives a new object with the chunk
 * stored at that offset, or an empty array when there is none, so it advances WriteOffset until an
 * empty chunk comes back. Delete removes header rows by data id or by attachment id.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 分块存取的附件：附件信息存于 psys_user_Accessory，内容按块存于 psys_user_AccessorySegment，
    /// 每次 Save 写当前块，Get 取 WriteOffset 处的一块
    /// </summary>
    [Serializable()]
    public class AttachFileEx : BaseInfoBiz<AttachFileEx>
    {
        private string _DataID = "";
        private string _FileName = "";
        private string _ExtName = "";
        private string _UserName = "";
        private string _PrjId = "";
        private long _FileSize;
        private int _Segment;
        private int _SegmentCount;
        private long _WriteOffset;
        private DateTime _LastModify = DateTime.Now;
        /// <summary>
        /// Starts as an empty array, not null, so a fresh object holds an empty chunk.
        /// </summary>
        private byte[] _FileStream = new byte[0];

        public AttachFileEx(string id, string dataId, string fileName, string date)
        {
            Id = id;
            _DataID = dataId;
            _FileName = fileName;
            // If date does not parse, TryParse still writes the field and leaves DateTime.MinValue
            // instead of the current time.
            DateTime.TryParse(date, out _LastModify);
            MarkAsChild();
            MarkOld();
        }

        private AttachFileEx()
        {
        }

        #region 属性
        public string DataID { get { return _DataID; } set { _DataID = value; } }
        public string FileName { get { return _FileName; } set { _FileName = value; } }
        public string ExtName { get { return _ExtName; } set { _ExtName = value; } }
        public string UserName { get { return _UserName; } set { _UserName = value; } }
        public string PrjId { get { return _PrjId; } set { _PrjId = value; } }
        public long FileSize { get { return _FileSize; } set { _FileSize = value; } }

        /// <summary>
        /// 当前块序号
        /// </summary>
        public int Segment { get { return _Segment; } set { _Segment = value; } }
        /// <summary>
        /// SaveSegment does not store this; AttachFilesListEx sets it to FileSize / SegmentSize
        /// with integer division, e.g. 200000 / 65536 = 3.
        /// </summary>
        public int SegmentCount { get { return _SegmentCount; } set { _SegmentCount = value; } }

        /// <summary>
        /// 块大小(字节)
        /// </summary>
        public int SegmentSize { get { return 64 * 1024; } }

        /// <summary>
        /// 当前块在文件中的位置
        /// </summary>
        public long WriteOffset { get { return _WriteOffset; } set { _WriteOffset = value; } }
        /// <summary>
        /// Written to FJ_Date as "yyyy-MM-dd HH:mm:ss" only when segment 0 is saved.
        /// </summary>
        public DateTime LastModify { get { return _LastModify; } set { _LastModify = value; } }

        /// <summary>
        /// 当前块的内容
        /// </summary>
        public byte[] FileStream { get { return _FileStream; } set { _FileStream = value; } }
        #endregion

        #region 静态方法
        public static AttachFileEx New()
        {
            // DataPortal_Create is empty and RunLocal, so the new object keeps the Guid Id from
            // BaseInfoBiz and its default fields without a server call.
            return DataPortal.Create<AttachFileEx>();
        }

        /// <summary>
        /// 取附件 file 在其 WriteOffset 处的一块，取完后返回空块
        /// </summary>
        public static AttachFileEx Get(AttachFileEx file)
        {
            return DataPortal.Fetch<AttachFileEx>(file);
        }

        /// <summary>
        /// 删除某数据(实例)的全部附件
        /// </summary>
        public static void Delete(string dataId)
        {
            Delete(dataId, true);
        }

        /// <summary>
        /// 删除附件：isDataId 为 true 时 id 为数据(实例)标识，否则为附件标识
        /// </summary>
        public static void Delete(string id, bool isDataId)
        {
            DataPortal.Delete<AttachFileEx>(new DeleteCriteria(id, isDataId));
        }
        #endregion

        /// <summary>
        /// 逐块保存，对象本身保留以便继续写下一块
        /// </summary>
        public override AttachFileEx Save()
        {
            // The object returned by DataPortal.Update is dropped and this one is returned, so the
            // Id and header fields set on it carry over to the next chunk's Save.
            DataPortal.Update<AttachFileEx>(this);
            return this;
        }

        #region 数据访问
        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        /// <summary>
        /// The argument is only a carrier: Id, DataID, FileName, FileSize and WriteOffset are
        /// copied from it, and Segment and FileStream come from the chunk row whose FJ_Offset
        /// equals WriteOffset. A reader must ask for the exact offsets the writer stored; any other
        /// value returns an empty chunk.
        /// </summary>
        protected void DataPortal_Fetch(AttachFileEx file)
        {
            Id = file.Id;
            DataID = file.DataID;
            FileName = file.FileName;
            FileSize = file.FileSize;
            WriteOffset = file.WriteOffset;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetSqlStringCommand("SELECT FJ_Segment, FJ_Data FROM psys_user_AccessorySegment WHERE FJ_AccessoryID=@AccessoryID AND FJ_Offset=@Offset");
            db.AddInParameter(cmd, "@AccessoryID", DbType.String, file.Id);
            db.AddInParameter(cmd, "@Offset", DbType.Int64, file.WriteOffset);
            using (IDataReader r = db.ExecuteReader(cmd))
            {
                // Only the first row read is used if several chunks share the offset.
                if (r.Read())
                {
                    Segment = r.GetInt32(0);
                    FileStream = (byte[])r[1];
                }
                else
                    FileStream = new byte[0];
            }
        }

        /// <summary>
        /// Insert and update both route to SaveSegment, so the object's new or old state only picks
        /// which method runs; each Save inserts rows.
        /// </summary>
        protected override void DataPortal_Insert()
        {
            SaveSegment();
        }

        protected override void DataPortal_Update()
        {
            SaveSegment();
        }

        private void SaveSegment()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd;
            // Saving segment 0 again inserts another header row with the same Id.
            if (Segment == 0)
            {
                // 第一块时写附件信息，FJ_SegmentCount 存文件大小
                cmd = db.GetSqlStringCommand("INSERT INTO psys_user_Accessory (FJ_AccessoryID,FJ_DataID,FJ_AccessoryName,FJ_Date,FJ_SegmentCount,FJ_UserID,FJ_Ext,FJ_OperatePRJID) VALUES (@AccessoryID,@DataID,@AccessoryName,@Date,@SegmentCount,@UserID,@Ext,@PrjID)");
                db.AddInParameter(cmd, "@AccessoryID", DbType.String, Id);
                db.AddInParameter(cmd, "@DataID", DbType.String, DataID);
                db.AddInParameter(cmd, "@AccessoryName", DbType.String, FileName);
                db.AddInParameter(cmd, "@Date", DbType.String, LastModify.ToString("yyyy-MM-dd HH:mm:ss"));
                db.AddInParameter(cmd, "@SegmentCount", DbType.Int64, FileSize);
                db.AddInParameter(cmd, "@UserID", DbType.String, UserName);
                db.AddInParameter(cmd, "@Ext", DbType.String, ExtName);
                db.AddInParameter(cmd, "@PrjID", DbType.String, PrjId);
                db.ExecuteNonQuery(cmd);
            }
            // Each chunk row carries its attachment Id, segment number and offset; Get looks
            // chunks up by Id and offset, not by segment number.
            cmd = db.GetSqlStringCommand("INSERT INTO psys_user_AccessorySegment (FJ_AccessoryID,FJ_Segment,FJ_Offset,FJ_Data) VALUES (@AccessoryID,@Segment,@Offset,@Data)");
            db.AddInParameter(cmd, "@AccessoryID", DbType.String, Id);
            db.AddInParameter(cmd, "@Segment", DbType.Int32, Segment);
            db.AddInParameter(cmd, "@Offset", DbType.Int64, WriteOffset);
            db.AddInParameter(cmd, "@Data", DbType.Binary, FileStream);
            db.ExecuteNonQuery(cmd);
        }

        protected override void DataPortal_Delete(object criteria)
        {
            DeleteCriteria item = criteria as DeleteCriteria;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            // IsDataId chooses the match column: true removes every header of a data instance,
            // false the one header with that attachment Id.
            DbCommand cmd = db.GetSqlStringCommand(item.IsDataId
                ? "DELETE FROM psys_user_Accessory WHERE FJ_DataID=@Id"
                : "DELETE FROM psys_user_Accessory WHERE FJ_AccessoryID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
            db.ExecuteNonQuery(cmd);
        }
        #endregion

        /// <summary>
        /// Serializable so the criteria can cross the data portal; its readonly fields are fixed at
        /// construction.
        /// </summary>
        [Serializable()]
        private class DeleteCriteria
        {
            public readonly string Id;
            public readonly bool IsDataId;

            public DeleteCriteria(string id, bool isDataId)
            {
                Id = id;
                IsDataId = isDataId;
            }
        }
    }
}
