/*
 * Static helpers that run SQL against a database chosen by its Enterprise Library configuration
 * name, with Jalvovia and Platform provided as name constants. ExecuteNonQuery binds typed
 * parameters from parallel name and value arrays, the two string builders produce INSERT and
 * UPDATE text whose @ placeholders the caller binds, and ExistRecordInTable counts rows matching
 * one or two key columns.
 */
using System;
using System.Text;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;  

namespace Jalvovia.Core
{
    public class Database
    {
        /// <summary>
        /// Configuration names for DatabaseFactory.CreateDatabase; because this class is itself
        /// named Database, the methods must fully qualify the Enterprise Library type.
        /// </summary>
        public const string Jalvovia = "Jalvovia";
        public const string Platform = "Platform";

        public static void ExecuteNonQuery(string DBNameConf, string sql, string[] ParamName, object[] ParamValue)
        {
            // ParamName[i] pairs with ParamValue[i], so both arrays must have the same length; a
            // null array throws before any database work.
            if (ParamName.Length != ParamValue.Length)
                throw new ArgumentException("ParamName and ParamValue length is not equal!");
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(DBNameConf);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            for (int i = 0; i < ParamName.Length; i++)
            {
                bool isNull = false;
                // A value of any type not matched below keeps VarChar; a boxed nullable int or
                // decimal arrives as its plain type, so the int and decimal tests cover both.
                SqlDbType sqlDbType = SqlDbType.VarChar;
                if (ParamValue[i] is string)
                    sqlDbType = SqlDbType.VarChar;
                else if (ParamValue[i] is int || ParamValue[i] is int?)
                    sqlDbType = SqlDbType.Int;
                else if (ParamValue[i] is decimal || ParamValue[i] is decimal?)
                    sqlDbType = SqlDbType.Decimal;
                else if (ParamValue[i] is Csla.SmartDate || ParamValue[i] is DateTime
                    || ParamValue[i] is Csla.SmartDate? || ParamValue[i] is DateTime?)
                {
                    // An empty SmartDate is bound as DBNull instead of a date, just as a null
                    // value of any type is.
                    if (ParamValue[i] is Csla.SmartDate)
                    {
                        if (((Csla.SmartDate)ParamValue[i]).IsEmpty)
                            isNull = true;
                    }

                    if(ParamValue[i] is Csla.SmartDate?)
                    {
                        if (!(ParamValue[i] as Csla.SmartDate?).HasValue)
                            isNull = true;
                    }

                    sqlDbType = SqlDbType.DateTime;
                }
                // Each name gets an @ prefix, so callers pass bare column names such as Code,
                // matching the @Code placeholders GetInsertSQLString builds.
                if (ParamValue[i] == null || isNull)
                    cmd.Parameters.Add("@" + ParamName[i], sqlDbType).Value = DBNull.Value;
                else
                    cmd.Parameters.Add("@" + ParamName[i], sqlDbType).Value = ParamValue[i];
            }
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 返回生成Insert语句，并带参数，ParamValue自行写入
        /// </summary>
        public static string GetInsertSQLString(string tableName, string[] param)
        {
            StringBuilder sBuilder = new StringBuilder();
            // param must hold at least one name because param[0] is read unconditionally; for
            // table T and names A and B the result is INSERT INTO T (A,B) VALUES (@A,@B).
            string columnStr = param[0];
            string paramStr = "@" + param[0];
            for (int i = 1; i < param.Length; i++)
            {
                columnStr += "," + param[i];
                paramStr += ",@" + param[i];
            }
            sBuilder.AppendFormat("INSERT INTO {0} ({1}) VALUES ({2})", tableName, columnStr, paramStr);

            return sBuilder.ToString();
        }

        /// <summary>
        /// 返回生成Update语句，并带参数，ParamValue自行写入
        /// </summary>
        /// <param name="keyString">外键列名</param>
        /// <param name="ID">外键值</param>
        public static string GetUpdateSQLString(string tableName, string[] param, string keyString, string ID)
        {
            StringBuilder sBuilder = new StringBuilder();
            // Same precondition on param; for T, names A and B, key K and ID x'y the result is
            // UPDATE T SET A=@A,B=@B WHERE K='x''y'.
            string updateStr = param[0] + "=@" + param[0];
            for (int i = 1; i < param.Length; i++)
            {
                updateStr = updateStr + "," + param[i] + "=@" + param[i];
            }
            // Unlike the column values, ID is written into the text as a quoted literal with
            // single quotes doubled; a null ID formats as nothing, leaving K=''.
            sBuilder.AppendFormat("UPDATE {0} SET {1} WHERE {2}='{3}'", tableName,
                updateStr, keyString, ID == null ? null : ID.Replace("'", "''"));

            return sBuilder.ToString();
        }

        /// <summary>
        /// 检测表中是否存在记录
        /// </summary>
        public static bool ExistRecordInTable(string DBNameConf, string TableName, string KeyString, string KeyValue)
        {
            // Delegates with both second-key arguments null, which selects the single-key query.
            return ExistRecordInTable(DBNameConf, TableName, KeyString, KeyValue, null, null);
        }

        /// <summary>
        ///  检测表中是否存在记录
        /// </summary>
        public static bool ExistRecordInTable(string DBNameConf, string TableName, string KeyString, string KeyValue, string KeyString1, string KeyValue1)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(DBNameConf);
            StringBuilder sBuilder = new StringBuilder();
            // The one-key query is chosen only when both KeyString1 and KeyValue1 are null;
            // passing just one of them still builds the two-key form.
            if(KeyString1 == null && KeyValue1 == null)
                sBuilder.AppendFormat("SELECT COUNT({0}) FROM {1} WHERE {0}=@KeyValue", KeyString, TableName);
            else
                sBuilder.AppendFormat("SELECT COUNT({0}) FROM {1} WHERE {0}=@KeyValue and {2}=@KeyValue1 ", KeyString, TableName, KeyString1);
            System.Data.SqlClient.SqlCommand sc = new System.Data.SqlClient.SqlCommand(sBuilder.ToString());
            // A null key value is bound as an empty string instead of DBNull, so it matches rows
            // holding an empty string.
            sc.Parameters.AddWithValue("@KeyValue", KeyValue ?? string.Empty);
            if (!(KeyString1 == null && KeyValue1 == null))
                sc.Parameters.AddWithValue("@KeyValue1", KeyValue1 ?? string.Empty);
            object result = db.ExecuteScalar(sc);
            // COUNT yields an int, so the cast holds; 0 gives false and any positive count gives
            // true.
            return (((int)result) > 0);
        }
    }
}
