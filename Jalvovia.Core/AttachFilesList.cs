/*
 * Reads attachment rows from psys_user_Accessory into CSLA lists of AttachFile. AttachFilesList
 * loads the rows for one data id. UnattachFileList loads the rows whose FJ_DataID matches no
 * PU_KeyID in PSYS_User_Data, and can delete them. The static Get, GetUnattachFile and
 * DeleteUnattachFileList methods go through DataPortal, which calls the DataPortal_Fetch and
 * DataPortal_Delete overrides. Every query opens the "Jalvovia" named database.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;  
using System.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 附件信息
    /// </summary>
    [Serializable()]
    public class AttachFilesList : BusinessListBase<AttachFilesList, AttachFile>
    {
        /// <summary>
        /// Holds the data id the list was loaded for; it is set only after a fetch returns a result
        /// table, and stays null otherwise.
        /// </summary>
        private string _InstanceId;
        public string InstanceId
        {
            get { return _InstanceId; }
            set { _InstanceId = value; }
        }
        public static AttachFilesList Get(string instanceId)
        {
            // Wraps the id in SingleCriteria so that DataPortal_Fetch can read it back from
            // sn.Value.
            return DataPortal.Fetch<AttachFilesList>(new SingleCriteria<AttachFilesList, string>(instanceId));
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<AttachFilesList, string> sn = criteria as SingleCriteria<AttachFilesList, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            String sql = "SELECT * FROM psys_user_Accessory WHERE FJ_DataID=@FJ_DataID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sql);
            // A null id is bound as an empty string, so the query matches rows whose FJ_DataID is
            // empty.
            db.AddInParameter(cmd, "@FJ_DataID", DbType.String, sn.Value ?? string.Empty);
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds.Tables.Count > 0)
            {
                AttachFile atf;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Every item takes its DataID from the requested id rather than from the row,
                    // because the WHERE clause already forces them to be equal.
                    atf = new AttachFile(dr["FJ_AccessoryID"].ToString(), sn.Value, dr["FJ_AccessoryName"].ToString(), dr["FJ_Date"].ToString());
                    atf.DataID = sn.Value;
                    // FileSize is the decoded byte length of the base64 column, not the string
                    // length; for example, 4 base64 characters without padding give 3 bytes. Text
                    // that is not valid base64 throws FormatException and ends the fetch.
                    atf.FileSize = Convert.FromBase64String(dr["FJ_AccessoryInfo"].ToString()).Length;
                    atf.UserName = dr["FJ_UserID"].ToString();
                    this.Add(atf);
                    //释放内存
                    System.GC.Collect();
                }
                InstanceId = sn.Value;
            }
        }
    }

    /// <summary>
    /// 未附着的维护文件
    /// </summary>
    [Serializable()]
    public class UnattachFileList : BusinessListBase<UnattachFileList, AttachFile>
    {
        /// <summary>
        /// 未关联的附件数
        /// </summary>
        private int _Count;
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        public static UnattachFileList GetUnattachFile()
        {
            return DataPortal.Fetch<UnattachFileList>(new SingleCriteria<UnattachFileList, string>(string.Empty));
        }
        public static void DeleteUnattachFileList(UnattachFileList bizList)
        {
            DataPortal.Delete<UnattachFileList>(bizList);
        }
        protected override void DataPortal_Fetch(object criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only these four columns are selected, so items from this list get no FileSize or
            // UserName.
            String sql = "SELECT FJ_AccessoryID,FJ_DataID,FJ_AccessoryName,FJ_Date FROM psys_user_Accessory WHERE FJ_DataID NOT in (SELECT PU_KeyID FROM PSYS_User_Data)";
            DataSet ds = db.ExecuteDataSet(CommandType.Text, sql);
            if (ds.Tables.Count > 0)
            {
                AttachFile atf;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    atf = new AttachFile(dr["FJ_AccessoryID"].ToString(), dr["FJ_DataID"].ToString(), dr["FJ_AccessoryName"].ToString(), dr["FJ_Date"].ToString());
                    this.Add(atf);
                //释放内存
                System.GC.Collect();
                }
                // Count mirrors the number of returned rows; for example, 5 orphaned rows give
                // Count = 5.
                Count = ds.Tables[0].Rows.Count;
            }
            else
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 删除未附着的维护文件
        /// </summary>
        /// <param name="criteria"></param>
        protected override void DataPortal_Delete(object criteria)
        {
            // The criteria is the loaded list itself, passed in by DeleteUnattachFileList.
            UnattachFileList bizList = criteria as UnattachFileList;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            foreach (AttachFile item in bizList)
            {
                // Items with a null or empty Id are skipped rather than sent as a delete.
                if (!String.IsNullOrEmpty(item.Id))
                {
                    // Each item gets its own command, so N items cost N round trips and run
                    // without a shared transaction here.
                    System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("DELETE psys_user_Accessory WHERE FJ_AccessoryID=@FJ_AccessoryID");
                    db.AddInParameter(cmd, "@FJ_AccessoryID", DbType.String, item.Id);
                    db.ExecuteNonQuery(cmd);
                }
            }
        }
    }
}
