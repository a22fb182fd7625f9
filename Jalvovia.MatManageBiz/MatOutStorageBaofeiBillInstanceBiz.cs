/*
 * Material scrapping out-storage bill. On commit, SaveToDb first writes the header to
 * Mat_Out_BaoFei with the project manager, then writes the rows to Mat_Out_BaoFei_Sub with sign 1,
 * then takes the quantities out of stock. Saves that are not commits write nothing.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料报废出库单：提交时写报废单(Mat_Out_BaoFei)与明细，按明细的库存批次(BillMatId)减库存
    /// </summary>
    [Serializable]
    public class MatOutStorageBaofeiBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatOutStorageBaofeiBillInstanceBiz>
    {
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            InsertBill(db, "Mat_Out_BaoFei", false, "OS_PRJManager", PRJManager);
            InsertSubList(db, "Mat_Out_BaoFei_Sub", 1);
            TakeFromStore(db);
        }
    }
}
