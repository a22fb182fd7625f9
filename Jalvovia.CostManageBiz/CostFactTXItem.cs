/*
 * One amortisation or depreciation line. It stores OriginalValue, HasSubValue and UseMonths, and
 * computes the month's amount, the running total and the remaining value each time they are read.
 * Both monthly list documents save these computed values as columns.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 摊销(折旧)清单的一项：本月摊销额按原值与使用月数算出，累计摊销 = 已摊销 + 本月摊销，现值 = 原值 - 累计摊销
    /// </summary>
    [Serializable]
    public class CostFactTXItem : BaseInfoBiz<CostFactTXItem>
    {
        private int _NO = 0;
        private string _Name = "";
        private decimal _OriginalValue = 0;
        private decimal _HasSubValue = 0;
        private int _UseMonths = 0;
        private string _Memo = "";

        public CostFactTXItem()
        {
            // Marked as a child so it is handled inside its parent list.
            MarkAsChild();
        }

        [PropertyBind("序号", 50, true, 0)]
        public int NO
        {
            get { return _NO; }
            // NO has a plain setter, so changing it does not raise a change.
            set { _NO = value; }
        }

        [PropertyBind("名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }

        [PropertyBind("原值", 100, true, 2)]
        public decimal OriginalValue
        {
            get { return _OriginalValue; }
            set { if (_OriginalValue != value) { _OriginalValue = value; PropertyHasChanged("OriginalValue"); } }
        }

        [PropertyBind("已摊销", 100, true, 3)]
        public decimal HasSubValue
        {
            get { return _HasSubValue; }
            set { if (_HasSubValue != value) { _HasSubValue = value; PropertyHasChanged("HasSubValue"); } }
        }

        [PropertyBind("使用月数", 80, true, 4)]
        public int UseMonths
        {
            get { return _UseMonths; }
            set { if (_UseMonths != value) { _UseMonths = value; PropertyHasChanged("UseMonths"); } }
        }

        [PropertyBind("本月摊销", 100, true, 5)]
        public decimal ThisMonthSubValue
        {
            get
            {
                // Zero or negative months give no amortisation, which also avoids dividing by
                // zero.
                if (_UseMonths <= 0) return 0;
                // The value is rounded to two places with the default to-even rounding, so 1000
                // over 3 months gives 333.33.
                decimal value = Math.Round(_OriginalValue / _UseMonths, 2);
                decimal rest = _OriginalValue - _HasSubValue;
                // The month's amount is capped at what is left. With original 1000, 3 months and
                // 900 already amortised, the rest is 100, so 100 is returned. If the rest is 0 or
                // less, 0 is returned.
                return value > rest ? (rest > 0 ? rest : 0) : value;
            }
        }

        [PropertyBind("累计摊销", 100, true, 6)]
        public decimal TotalSubValue
        {
            // Following the capped example, 900 plus 100 gives a total of 1000.
            get { return _HasSubValue + ThisMonthSubValue; }
        }

        [PropertyBind("现值", 100, true, 7)]
        public decimal NowValue
        {
            // With that total, the current value is 1000 minus 1000, which is 0.
            get { return _OriginalValue - TotalSubValue; }
        }

        [PropertyBind("备注", 200, true, 8)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
