// Used by FenbaoFeeInfo, ManFeeInfo, GeneralResInfo and BuildRationInfo: base of the fee-detail rows of an activity; each row keeps its own fields.
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BaseActivityInfo<T> : BaseInfoBiz<T> where T : BaseActivityInfo<T>
    {
    }
}
