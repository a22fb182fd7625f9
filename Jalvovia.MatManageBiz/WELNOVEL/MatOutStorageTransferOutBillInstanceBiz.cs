/*
 * On commit, writes a transfer-out bill in three steps: the header, then the detail rows, then the
 * stock deduction.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 调出出库单
    /// </summary>
    [Serializable]
    public class MatOutStorageTransferOutBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatOutStorageTransferOutBillInstanceBiz>
    {
        /// <summary>
        /// 提交时如调拨出库单写 Mat_Out_OutDiaoBo 与明细(调入单由此选取)，按明细的库存批次减库存
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Extra header columns follow the flag as name and value pairs: project manager,
            // activity name and material man. Non-commit saves have already returned before this
            // point.
            InsertBill(db, "Mat_Out_OutDiaoBo", false, "OS_PRJManager", PRJManager, "OS_ActivityName", ActivityName, "OS_MatMan", MatMan);
            InsertSubList(db, "Mat_Out_OutDiaoBo_Sub", 1);
            TakeFromStore(db);
        }
    }
}
