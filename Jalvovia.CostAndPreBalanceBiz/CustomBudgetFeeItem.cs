// Used by PaperBudgetFeeItem and CustomOtherFeeFinishedItem<T>: base of the budget's fee rows.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Base fee row of a budget tree. It holds the contract price and the responsibility price,
    /// plus a profit rate derived from the two. T is the concrete row type.
    /// </summary>
    [Serializable()]
    public class CustomBudgetFeeItem<T> : ModifyTreeInfo<T> where T : CustomBudgetFeeItem<T>
    {
        private bool _IsCommited;
        public bool IsCommited { get { return _IsCommited; } set { _IsCommited = value; } }
        private string _InstanceId = "";
        public string InstanceId { get { return _InstanceId; } set { _InstanceId = value; } }

        protected double _TotalPrice = 0;
        [PropertyBind("合同造价(元)", 120, true, 4)]
        public virtual double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    // Stored rounded to two decimals, e.g. 1234.567 becomes 1234.57.
                    _TotalPrice = Math.Round(value, 2);
                    PropertyHasChanged("TotalPrice");
                }
            }
        }

        protected double _TotalPrice1 = 0;
        [PropertyBind("责任合价(元)", 120, true, 5)]
        public virtual double TotalPrice1
        {
            get { return _TotalPrice1; }
            set
            {
                if (_TotalPrice1 != value)
                {
                    _TotalPrice1 = Math.Round(value, 2);
                    PropertyHasChanged("TotalPrice1");
                }
            }
        }

        public virtual double? ProfitRate
        {
            get
            {
                // The share of TotalPrice left after TotalPrice1, in percent and to one decimal;
                // e.g. 200 and 150 give 25.0. It is null when TotalPrice is 0, which avoids
                // dividing by zero.
                return TotalPrice == 0 ? null : (double?)Math.Round((TotalPrice - TotalPrice1) / TotalPrice * 100d, 1);
            }
            set
            {
                // The rate is not stored; setting it rewrites TotalPrice1. Over 100 throws and
                // null is ignored. E.g. TotalPrice 200 with rate 25 sets TotalPrice1 to 150. A
                // negative rate is accepted and makes TotalPrice1 larger than TotalPrice.
                if (value > 100 && value != null) throw new Exception("不能大于100");
                if (value != null) TotalPrice1 = Math.Round(TotalPrice * (100d - value.Value) / 100d, 2);
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 150, true, 10)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
