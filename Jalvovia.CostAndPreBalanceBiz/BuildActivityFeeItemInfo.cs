/*
 * Tree item holding a single total price; its setter stores the value and calls PropertyHasChanged
 * only when the value actually differs, so assigning the same price raises no change notice.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class BuildActivityFeeItemInfo : ModifyTreeInfo<BuildActivityFeeItemInfo>
    {
        #region TotalPrice
        [PropertyBind("合价(元)", 100, true,4), Summary(SummaryType.Sum)]
        public double TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
        double _TotalPrice;
        #endregion
    }
}
