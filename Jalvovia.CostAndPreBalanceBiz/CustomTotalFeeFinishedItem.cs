// Used by PaperTotalFeeFinishedItem: base of a settled fee-summary row; reported,
// confirmed and accumulated money as CustomOtherFeeFinishedItem<T> keeps them.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class CustomTotalFeeFinishedItem<T> : CustomOtherFeeFinishedItem<T>
        where T : CustomTotalFeeFinishedItem<T>
    {
    }
}
