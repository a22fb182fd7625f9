/*
 * Extends the base stock material info with a second quantity, price and amount set plus a total
 * price. Each setter calls PropertyHasChanged only when the value actually changes.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 出入库单据材料明细
    /// </summary>
    [Serializable]
    public class StorageBillMatItem : BaseStroageMatInfoBiz<StorageBillMatItem>
    {
        private decimal _Amount1 = 0;
        private decimal _Price1 = 0;
        private decimal _TotalPrice = 0;
        private decimal _TotalPrice1 = 0;

        /// <summary>
        /// Every item calls MarkAsChild when it is constructed, including the items built by the
        /// query lists.
        /// </summary>
        public StorageBillMatItem()
        {
            MarkAsChild();
        }

        [PropertyBind("金额", 80, true, 8)]
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            // The inequality test skips notification for equal values. Decimals 5.0m and 5.00m
            // compare equal, so setting one after the other raises nothing.
            set { if (_TotalPrice != value) { _TotalPrice = value; PropertyHasChanged("TotalPrice"); } }
        }

        public decimal Amount1
        {
            get { return _Amount1; }
            set { if (_Amount1 != value) { _Amount1 = value; PropertyHasChanged("Amount1"); } }
        }

        public decimal Price1
        {
            get { return _Price1; }
            set { if (_Price1 != value) { _Price1 = value; PropertyHasChanged("Price1"); } }
        }

        public decimal TotalPrice1
        {
            get { return _TotalPrice1; }
            set { if (_TotalPrice1 != value) { _TotalPrice1 = value; PropertyHasChanged("TotalPrice1"); } }
        }
    }
}
