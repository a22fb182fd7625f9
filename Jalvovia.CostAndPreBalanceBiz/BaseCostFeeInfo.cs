// Used by CostSubjecFeeInfo: a cost-subject row of a cost summary: the subject tree and its money.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BaseCostFeeInfo<T> : ModifyTreeInfo<T> where T : BaseCostFeeInfo<T>
    {
        protected double _TotalPrice = 0;
        [PropertyBind("金额(元)", 120, true, 3)]
        [Summary(SummaryType.Sum, "")]
        public virtual double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = Math.Round(value, 2);
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
    }
}
