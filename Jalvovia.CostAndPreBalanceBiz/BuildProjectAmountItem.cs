// Used by Jalvovia.CostAndPreBalanceForm's BuildProjectAmountListModifyCtrl, whose columns it gives: a bill item of the build
// budget (the rows of BuildProjectAmountListBiz): the drawing quantity with the build price Price1 and its total.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildProjectAmountItem : ProjectAmountItem
    {
        [PropertyBind("合同单价", 100, true, 9)]
        public override double Price2
        {
            get { return base.Price2; }
            set { base.Price2 = value; }
        }

        [PropertyBind("建安单价", 100, true, 10)]
        public override double Price1
        {
            get { return base.Price1; }
            set { base.Price1 = value; }
        }

        [PropertyBind("建安合价(元)", 100, true, 11)]
        [Summary(SummaryType.Sum, "")]
        public override double TotalPrice1
        {
            get { return base.TotalPrice1; }
            set { base.TotalPrice1 = value; }
        }
    }
}
