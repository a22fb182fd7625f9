/*
 * One material's row in a turnover-material amortization, carrying previous-period values, a rate,
 * a quantity and this period's values. It holds data only: no member derives one value from
 * another. ZZMatAmortizeList.Get fills new rows by carrying the latest earlier period forward.
 * Setters notify only on a real change.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周转材料摊销明细
    /// </summary>
    [Serializable]
    public class ZZMatAmortizeItem : BaseInfoBiz<ZZMatAmortizeItem>
    {
        /// <summary>
        /// Kept in memory only. ZZMatAmortizeList.Get sets it to PreOriValue minus PreNetValue, for
        /// example 1000 − 600 = 400; nothing here recomputes it when either input changes later.
        /// </summary>
        private decimal _TotalAmortizeValue = 0;
        private string _MatId = "";
        private string _MatName = "";
        private string _MatCode = "";
        private string _MatUnit = "";
        /// <summary>
        /// The Pre values are carried over from the This values of the latest earlier period by
        /// ZZMatAmortizeList.Get.
        /// </summary>
        private decimal _PreOriValue = 0;
        private decimal _PreNetValue = 0;
        private decimal _Reate = 0;
        private decimal _Amount = 0;
        /// <summary>
        /// Get starts ThisOriValue and ThisNetValue at the carried values and leaves
        /// ThisAmortizeValue at 0; this class has no formula tying the three together.
        /// </summary>
        private decimal _ThisOriValue = 0;
        private decimal _ThisAmortizeValue = 0;
        private decimal _ThisNetValue = 0;
        private string _Memo = "";

        /// <summary>
        /// Marked as a child when built, so each instance is meant to live inside a parent list
        /// such as ZZMatAmortizeList.
        /// </summary>
        public ZZMatAmortizeItem()
        {
            MarkAsChild();
        }

        public string MatId
        {
            get { return _MatId; }
            set { if (_MatId != value) { _MatId = value; PropertyHasChanged("MatId"); } }
        }

        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        public string MatUnit
        {
            get { return _MatUnit; }
            set { if (_MatUnit != value) { _MatUnit = value; PropertyHasChanged("MatUnit"); } }
        }

        /// <summary>
        /// 上期原值
        /// </summary>
        public decimal PreOriValue
        {
            get { return _PreOriValue; }
            set { if (_PreOriValue != value) { _PreOriValue = value; PropertyHasChanged("PreOriValue"); } }
        }

        /// <summary>
        /// 上期净值
        /// </summary>
        public decimal PreNetValue
        {
            get { return _PreNetValue; }
            set { if (_PreNetValue != value) { _PreNetValue = value; PropertyHasChanged("PreNetValue"); } }
        }

        /// <summary>
        /// 摊销率
        /// </summary>
        public decimal Reate
        {
            get { return _Reate; }
            // Decimals compare by value, so 0.1 and 0.10 count as equal and raise no change
            // notice.
            set { if (_Reate != value) { _Reate = value; PropertyHasChanged("Reate"); } }
        }

        public decimal Amount
        {
            get { return _Amount; }
            set { if (_Amount != value) { _Amount = value; PropertyHasChanged("Amount"); } }
        }

        /// <summary>
        /// 本期原值
        /// </summary>
        public decimal ThisOriValue
        {
            get { return _ThisOriValue; }
            set { if (_ThisOriValue != value) { _ThisOriValue = value; PropertyHasChanged("ThisOriValue"); } }
        }

        /// <summary>
        /// 本期摊销额
        /// </summary>
        public decimal ThisAmortizeValue
        {
            get { return _ThisAmortizeValue; }
            set { if (_ThisAmortizeValue != value) { _ThisAmortizeValue = value; PropertyHasChanged("ThisAmortizeValue"); } }
        }

        /// <summary>
        /// 本期净值
        /// </summary>
        public decimal ThisNetValue
        {
            get { return _ThisNetValue; }
            set { if (_ThisNetValue != value) { _ThisNetValue = value; PropertyHasChanged("ThisNetValue"); } }
        }

        /// <summary>
        /// 以前期间累计摊销额(原值减上期净值)，不单独保存
        /// </summary>
        public decimal TotalAmortizeValue
        {
            get { return _TotalAmortizeValue; }
            set { if (_TotalAmortizeValue != value) { _TotalAmortizeValue = value; PropertyHasChanged("TotalAmortizeValue"); } }
        }

        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
