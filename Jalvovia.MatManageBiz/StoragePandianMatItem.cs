/*
 * Adds the count difference Amount2 to the bill material item; like the inherited amounts, its
 * setter notifies only when the value differs.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 盘点单材料明细：Amount2 为盘点差量(正为盘盈，负为盘亏)
    /// </summary>
    [Serializable]
    public class StoragePandianMatItem : StorageBillMatItem
    {
        private decimal _Amount2 = 0;

        public decimal Amount2
        {
            get { return _Amount2; }
            set { if (_Amount2 != value) { _Amount2 = value; PropertyHasChanged("Amount2"); } }
        }
    }
}
