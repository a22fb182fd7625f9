/*
 * Stock-count bill that, only on commit, hands the header insert to the inherited InsertBill with
 * table Mat_Inner_Pandian. Other saves write nothing here.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 库存盘点单：明细为 StoragePandianMatItem，盘盈单、盘亏单由其生成
    /// </summary>
    [Serializable]
    public class MatStoragePandianBillInstanceBiz : CustomMatStoragePandianBillInstanceBiz<MatStoragePandianBillInstanceBiz>
    {
        /// <summary>
        /// 提交时写盘点单表头(Mat_Inner_Pandian)，盘盈单、盘亏单由此选取；明细随实例保存
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsCommitAction)
                InsertBill(DatabaseFactory.CreateDatabase("Jalvovia"), "Mat_Inner_Pandian", false);
        }
    }
}
