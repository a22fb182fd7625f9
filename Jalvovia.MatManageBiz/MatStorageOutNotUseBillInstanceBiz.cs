/*
 * On commit, reduces stock through the inherited TakeFromStore and then marks the bill old and
 * clean. A save that is not a commit does nothing.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 闲置材料出库单
    /// </summary>
    [Serializable]
    public class MatStorageOutNotUseBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatStorageOutNotUseBillInstanceBiz>
    {
        /// <summary>
        /// 提交时按明细的库存批次减库存(没有读取此单的业务表)
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            TakeFromStore(DatabaseFactory.CreateDatabase("Jalvovia"));
            // After the stock change the bill is marked old and clean, so it no longer reports
            // itself as new or changed.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
