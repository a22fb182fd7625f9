/*
 * Turns a serializable object into Base64 text with BinaryFormatter, and reverses the process for
 * a stored instance. Get runs the ST_UserData_Select procedure for an id and deserializes the
 * PU_DataInfo text of the first row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 实例数据的序列化：业务对象序列化后保存在 PSYS_User_Data.PU_DataInfo，按实例Id取回
    /// </summary>
    public static class MyFormatter
    {
        /// <summary>
        /// 序列化为文本
        /// </summary>
        public static string Serialize(object obj)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                // BinaryFormatter throws SerializationException if the object graph holds a type
                // that is not marked serializable.
                formatter.Serialize(ms, obj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 取回实例保存的业务对象，没有保存的数据时返回 null
        /// </summary>
        public static T Get<T>(string id) where T : class
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetStoredProcCommand("ST_UserData_Select");
            db.AddInParameter(cmd, "@KeyID", DbType.String, id);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Returns null instead of throwing when there is no row or PU_DataInfo is empty.
                if (!dr.Read() || dr.GetString("PU_DataInfo") == string.Empty)
                    return null;
                BinaryFormatter formatter = new BinaryFormatter();
                // The cast to T throws InvalidCastException if the stored object is of another
                // type.
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(dr.GetString("PU_DataInfo"))))
                    return (T)formatter.Deserialize(ms);
            }
        }
    }
}
