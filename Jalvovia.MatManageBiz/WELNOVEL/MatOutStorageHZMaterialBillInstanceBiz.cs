/*
 * On commit, writes an HZ material out-bill in three steps: the header, then the detail rows, then
 * the stock deduction.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 航站材料出库单
    /// </summary>
    [Serializable]
    public class MatOutStorageHZMaterialBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageHZMaterialBillInstanceBiz>
    {
        /// <summary>
        /// 提交时如建管局加工件出库单写 Mat_Out_HZMaterial(领用单位)与明细(航站入库单由此选取)，按明细的库存批次减库存
        /// </summary>
        protected override void SaveToDb()
        {
            // Non-commit saves return before any database work, so a draft writes nothing here.
            // The three calls share one Database object and run in the order header, rows, stock.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            InsertBill(db, "Mat_Out_HZMaterial", false, "OS_PRJManager", PRJManager, "OS_LoanName", LoanMan);
            InsertSubList(db, "Mat_Out_HZMaterial_Sub", 1);
            TakeFromStore(db);
        }
    }
}
