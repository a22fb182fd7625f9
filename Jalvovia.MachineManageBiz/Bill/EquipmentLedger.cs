/*
 * Writes and removes rows in an equipment ledger table whose name the caller passes, for the
 * equipment bills' SaveToLedger overrides. A ledger row takes its ID from the detail line, so Save
 * removes any row with that ID before inserting, and a repeated commit replaces the row rather
 * than duplicating it.
 */
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 设备台账表(SY_EquipmentList、SY_EquipmentCheck ...)的写入与移除，行标识取明细行标识
    /// </summary>
    internal static class EquipmentLedger
    {
        internal static void Save(Database db, string table, MachineBillItem item, string prjId, string prjName)
        {
            Remove(db, table, item.Id);
            // The table name goes into the SQL text while the values go in as parameters; callers
            // pass fixed table names.
            DbCommand cmd = db.GetSqlStringCommand("INSERT INTO " + table + " (ID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo) VALUES (@ID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@Amount,@BizDate,@Memo)");
            db.AddInParameter(cmd, "@ID", DbType.String, item.Id);
            db.AddInParameter(cmd, "@PrjID", DbType.String, prjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, prjName);
            db.AddInParameter(cmd, "@MatID", DbType.String, item.MatID);
            db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
            db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
            db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
            db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnit);
            db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
            // The ledger's BizDate is the line's entry date, or null when that date is empty.
            db.AddInParameter(cmd, "@BizDate", DbType.String, item.InDate.IsEmpty ? null : item.InDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
            db.ExecuteNonQuery(cmd);
        }

        internal static void Remove(Database db, string table, string id)
        {
            // An ID with no matching row deletes nothing and raises no error.
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM " + table + " WHERE ID=@ID");
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            db.ExecuteNonQuery(cmd);
        }
    }
}
