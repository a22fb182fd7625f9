/*
 * Reads the current quantity of one stock batch in Mat_RemainStore by its OS_ID.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 库存(Mat_RemainStore)操作
    /// </summary>
    public static class StorageMatOperate
    {
        /// <summary>
        /// 库存批次的当前数量，批次不存在时为 null
        /// </summary>
        public static decimal? GetMatAmount(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("select OS_Amount from Mat_RemainStore where OS_ID=@ID");
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            // ExecuteScalar returns null when no row matches and DBNull when OS_Amount is NULL.
            // Both map to null, so callers cannot tell the two cases apart.
            object value = db.ExecuteScalar(cmd);
            if (value == null || value == DBNull.Value)
                return null;
            return Convert.ToDecimal(value);
        }
    }
}
