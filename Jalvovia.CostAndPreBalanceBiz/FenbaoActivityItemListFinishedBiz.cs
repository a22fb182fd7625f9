// Used by IFenbaoActivityInfoList.ActivityInfoList: the settled subcontract items of an activity.
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class FenbaoActivityItemListFinishedBiz : BaseInfoListBiz<FenbaoActivityItemListFinishedBiz, FenbaoItemFinishedInfo>
    {
    }
}
