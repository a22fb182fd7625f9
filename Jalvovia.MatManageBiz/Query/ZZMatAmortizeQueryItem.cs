/*
 * Carries one amortization line: the period text, the material code, name and unit, and three
 * decimal amounts. Each setter stores a new value and calls PropertyHasChanged only when the value
 * differs, and the constructor marks the object as a child. ZZMatAmortizeQueryListBiz fills all
 * seven properties by column alias and builds BizMonth from a year and a month.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL.Query
{
    /// <summary>
    /// 周转材料摊销行
    /// </summary>
    [Serializable]
    public class ZZMatAmortizeQueryItem : BaseInfoBiz<ZZMatAmortizeQueryItem>
    {
        private string _BizMonth = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatUnit = "";
        /// <summary>
        /// The three amounts start at 0 and are stored as given. No amount here is computed from
        /// the others.
        /// </summary>
        private decimal _ThisOriValue = 0;
        private decimal _ThisAmortizeValue = 0;
        private decimal _ThisNetValue = 0;

        public ZZMatAmortizeQueryItem()
        {
            MarkAsChild();
        }

        [PropertyBind("期间", 70, true, 1)]
        public string BizMonth
        {
            get { return _BizMonth; }
            // BizMonth arrives as text of the form 'Y-M', not as a date.
            set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } }
        }

        [PropertyBind("材料编码", 90, true, 2)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("材料名称", 120, true, 3)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("单位", 50, true, 4)]
        public string MatUnit
        {
            get { return _MatUnit; }
            set { if (_MatUnit != value) { _MatUnit = value; PropertyHasChanged("MatUnit"); } }
        }

        [PropertyBind("原值", 90, true, 5)]
        public decimal ThisOriValue
        {
            get { return _ThisOriValue; }
            // Decimal equality ignores trailing zeros, so setting 1.00 over 1.0 raises no change
            // notice.
            set { if (_ThisOriValue != value) { _ThisOriValue = value; PropertyHasChanged("ThisOriValue"); } }
        }

        [PropertyBind("本期摊销", 90, true, 6)]
        public decimal ThisAmortizeValue
        {
            get { return _ThisAmortizeValue; }
            set { if (_ThisAmortizeValue != value) { _ThisAmortizeValue = value; PropertyHasChanged("ThisAmortizeValue"); } }
        }

        [PropertyBind("净值", 90, true, 7)]
        public decimal ThisNetValue
        {
            get { return _ThisNetValue; }
            set { if (_ThisNetValue != value) { _ThisNetValue = value; PropertyHasChanged("ThisNetValue"); } }
        }
    }
}
