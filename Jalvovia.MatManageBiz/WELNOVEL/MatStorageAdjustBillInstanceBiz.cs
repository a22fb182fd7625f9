/*
 * On a commit, writes each line's Price and TotalPrice onto the Mat_RemainStore row whose OS_ID
 * equals the line's BillMatId, with one UPDATE per line, and then marks the bill old and clean.
 * Any other save returns at once, writing nothing and leaving the state marks as they were.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 库存金额调整单
    /// </summary>
    [Serializable]
    public class MatStorageAdjustBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatStorageAdjustBillInstanceBiz>
    {
        /// <summary>
        /// 提交时把明细的单价与金额写到其库存批次(BillMatId)上，批次不在时整单不能提交
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            foreach (StorageBillMatItem item in SubList)
            {
                DbCommand cmd = db.GetSqlStringCommand("update Mat_RemainStore set OS_Price=@Price, OS_TotalPrice=@TotalPrice where OS_ID=@Id");
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@Id", DbType.String, item.BillMatId);
                // Exactly one row must change. A count of 0 (the batch is gone) or more than 1
                // (the OS_ID is shared) both throw, and the lines after that one are not written.
                if (db.ExecuteNonQuery(cmd) != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在。");
            }
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
