/*
 * Return bill for materials previously issued for use. On commit it writes to the same tables as
 * an issue bill, passing true to InsertBill and -1 to InsertSubList so the rows go in negated. It
 * then puts each returned quantity back into the stock batch it was issued from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 领用退库单
    /// </summary>
    [Serializable]
    public class MatOutStorageInnerLoanBackBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatOutStorageInnerLoanBillInstanceBiz<MatOutStorageInnerLoanBackBillInstanceBiz>
    {
        /// <summary>
        /// 提交时如领用单的冲账写 Mat_Out_Lingyong(冲账标记)与取负的明细，退回的量加回所领的库存批次，批次已删去时重新生成(类型 L)
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            InsertBill(db, "Mat_Out_Lingyong", true, "OS_PRJManager", PRJManager, "OS_MatUse", MatUse, "OS_LoanName", LoanMan);
            InsertSubList(db, "Mat_Out_Lingyong_Sub", -1);
            // Returns whose stock batch no longer exists are collected here and re-created
            // together by AddToStore, with type L, after the loop, instead of being updated.
            List<StorageBillMatItem> gone = new List<StorageBillMatItem>();
            foreach (StorageBillMatItem item in SubList)
            {
                // A null amount for the batch id means there is no remaining-stock record to
                // update.
                if (StorageMatOperate.GetMatAmount(item.BillMatId) == null)
                {
                    gone.Add(item);
                    continue;
                }
                // Adds the returned quantity and amount onto the batch (e.g. a batch holding 30
                // with a return of 5 ends at 35) and sets its out date to this bill's date.
                DbCommand cmd = db.GetSqlStringCommand("update Mat_RemainStore set OS_Amount=OS_Amount+@Amount, OS_OutDate=@OutDate, OS_TotalPrice=OS_TotalPrice+@TotalPrice where OS_ID=@Id");
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@OutDate", DbType.String, BizDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@Id", DbType.String, item.BillMatId);
                db.ExecuteNonQuery(cmd);
            }
            AddToStore(db, "L", gone);
        }
    }
}
