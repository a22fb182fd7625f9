/*
 * Represents one attachment header row as a child object and deletes attachments by data id. The
 * public constructor builds items from already-stored rows; Delete wraps the data id in a
 * SingleCriteria and sends it through the data portal, whose DataPortal_Delete removes every
 * psys_user_Accessory row with that FJ_DataID.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 附件(内容存于数据库 psys_user_Accessory.FJ_AccessoryInfo)
    /// </summary>
    [Serializable()]
    public class AttachFile : BaseInfoBiz<AttachFile>
    {
        private string _DataID = "";
        private string _FileName = "";
        private string _Date = "";
        private int _FileSize;
        private string _UserName = "";

        /// <summary>
        /// MarkAsChild and MarkOld make the object count as an existing child of a list, not a new
        /// row to insert.
        /// </summary>
        public AttachFile(string id, string dataId, string fileName, string date)
        {
            Id = id;
            _DataID = dataId;
            _FileName = fileName;
            _Date = date;
            MarkAsChild();
            MarkOld();
        }

        /// <summary>
        /// The data portal needs a parameterless constructor to create instances.
        /// </summary>
        private AttachFile()
        {
        }

        /// <summary>
        /// 附件所属的数据(实例)标识
        /// </summary>
        public string DataID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }

        public string FileName
        {
            get { return _FileName; }
        }

        public string Date
        {
            get { return _Date; }
        }

        public int FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 删除某数据(实例)的全部附件
        /// </summary>
        public static void Delete(string dataId)
        {
            DataPortal.Delete<AttachFile>(new SingleCriteria<AttachFile, string>(dataId));
        }

        protected override void DataPortal_Delete(object criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM psys_user_Accessory WHERE FJ_DataID=@DataID");
            // Criteria must be the SingleCriteria built by Delete; any other type leaves the cast
            // null and the call fails.
            db.AddInParameter(cmd, "@DataID", DbType.String, (criteria as SingleCriteria<AttachFile, string>).Value);
            db.ExecuteNonQuery(cmd);
        }
    }
}
