/*
 * Loads attachment headers as AttachFileEx children without reading chunk data.
 * AttachFilesListEx.Get returns the headers whose FJ_DataID equals an instance id and derives each
 * item's segment count. UnattachFileListEx collects headers whose FJ_DataID has no matching
 * PU_KeyID in PSYS_User_Data, and DeleteUnattachFileList removes those headers one statement per
 * item.
 */
using System;
using System.Text;

using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Csla.Data;
using System.Data;


namespace Jalvovia.Core
{
    [Serializable]
    public class AttachFilesListEx :
        BusinessListBase<AttachFilesListEx, AttachFileEx>
    {
        string _InstanceId;
        public string InstanceId
        {
            get { return _InstanceId; }
            set { _InstanceId = value; }
        }

        /// <summary>
        /// Linear scan comparing the argument with each item's Id; returns the first match, or null
        /// when none matches.
        /// </summary>
        public AttachFileEx this[string instanceId]
        {
            get
            {
                foreach (AttachFileEx c in this)
                {
                    if (c.Id.Equals(instanceId))
                        return c;
                }
                return null;
            }
        }

        public static AttachFilesListEx Get(string instanceId)
        {
            return DataPortal.Fetch<AttachFilesListEx>(new SingleCriteria<AttachFilesListEx, string>(instanceId));
        }

        /// <summary>
        /// Criteria must be a SingleCriteria&lt;AttachFilesListEx, string&gt;; its value is the
        /// query parameter and becomes each item's DataID and the list's InstanceId.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<AttachFilesListEx, string> c = criteria as SingleCriteria<AttachFilesListEx, string>;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT * FROM psys_user_Accessory WHERE FJ_DataID=@DataID";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@DataID", DbType.String, c.Value);
            SafeDataReader r = new SafeDataReader(db.ExecuteReader(cmd));
            while (r.Read())
            {
                AttachFileEx file = new AttachFileEx(r.GetString("FJ_AccessoryID"), c.Value, r.GetString("FJ_AccessoryName"), r.GetString("FJ_Date"));
                file.DataID = c.Value;
                // FJ_SegmentCount holds the file size written by AttachFileEx at segment 0. The
                // division below truncates: 200000 bytes give 200000 / 65536 = 3, leaving the last
                // 3392 bytes out of the count.
                file.FileSize = r.GetInt32("FJ_SegmentCount");
                file.UserName = r.GetString("FJ_UserID");
                file.ExtName = r.GetString("FJ_Ext");
                file.PrjId = r.GetString("FJ_OperatePRJID");
                file.SegmentCount = (int)(file.FileSize / file.SegmentSize);
                this.Add(file);
                GC.Collect();
            }
            // Set even when no rows match, so an empty list still records the instance it was
            // loaded for.
            InstanceId = c.Value;
            r.Close();
        }
    }

    [Serializable]
    public class UnattachFileListEx : BusinessListBase<UnattachFileListEx, AttachFileEx>
    {
        public static UnattachFileListEx GetUnattachFile()
        {
            // The empty-string criteria only selects the overload; the query below does not use
            // it.
            return DataPortal.Fetch<UnattachFileListEx>(new SingleCriteria<UnattachFileListEx, string>(string.Empty));
        }

        public static void DeleteUnattachFileList(UnattachFileListEx bizList)
        {
            DataPortal.Delete<UnattachFileListEx>(bizList);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT FJ_AccessoryID,FJ_DataID,FJ_AccessoryName,FJ_Date FROM psys_user_Accessory WHERE FJ_DataID NOT in (SELECT PU_KeyID FROM PSYS_User_Data)";
            SafeDataReader r = new SafeDataReader(db.ExecuteReader(db.GetSqlStringCommand(sql)));
            while (r.Read())
            {
                AttachFileEx file = new AttachFileEx(r.GetString("FJ_AccessoryID"),
                    r.GetString("FJ_DataID"), r.GetString("FJ_AccessoryName"), r.GetString("FJ_Date"));
                this.Add(file);
                GC.Collect();
            }
            r.Close();
        }

        protected override void DataPortal_Delete(object criteria)
        {
            // DeleteUnattachFileList passes the list itself as criteria; each item with a
            // non-empty Id gets its own DELETE, and items with an empty Id are skipped.
            UnattachFileListEx c = criteria as UnattachFileListEx;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd;
            foreach (AttachFileEx item in c)
            {
                if (!string.IsNullOrEmpty(item.Id))
                {
                    //清除附件数据
                    cmd = db.GetSqlStringCommand("DELETE psys_user_Accessory WHERE FJ_AccessoryID=@AccessoryID");
                    db.AddInParameter(cmd, "@AccessoryID", DbType.String, item.Id);
                    db.ExecuteNonQuery(cmd);
                }
            }
        }
    }
}
