/*
 * Reads the stored object data of one instance. GetXmlPack builds a pack that keeps the given id
 * and fetches PU_DataInfo for the matching PU_KeyID with a parameterized scalar query. It keeps
 * the text only when a value that is neither null nor DBNull comes back, so a missing row or a
 * NULL column leaves XmlData empty.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 实例保存的对象数据(PSYS_User_Data.PU_DataInfo)
    /// </summary>
    [Serializable()]
    public class XmlPack
    {
        private string _Id = "";
        private string _XmlData = "";

        public string Id
        {
            get { return _Id; }
        }

        /// <summary>
        /// 序列化的对象数据，实例不存在或无数据时为空串
        /// </summary>
        public string XmlData
        {
            get { return _XmlData; }
        }

        public static XmlPack GetXmlPack(string id)
        {
            XmlPack pack = new XmlPack();
            pack._Id = id;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetSqlStringCommand("SELECT PU_DataInfo FROM PSYS_User_Data WHERE PU_KeyID=@Id");
            // A null id is sent as an empty string rather than as a NULL parameter, while the
            // pack's own Id still holds the null.
            db.AddInParameter(cmd, "@Id", DbType.String, id ?? string.Empty);
            object data = db.ExecuteScalar(cmd);
            if (data != null && data != DBNull.Value)
                pack._XmlData = data.ToString();
            return pack;
        }
    }
}
