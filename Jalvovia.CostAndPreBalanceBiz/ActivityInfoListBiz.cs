/*
 * Fetches a project's activity item list by handing the project id to the CSLA data portal as the
 * fetch criteria.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.BizSelect;

namespace Jalvovia.CostAndPreBalanceBiz
{
    public class ActivityInfoListBiz : BaseInfoListBiz<ActivityInfoListBiz, ActivityItemInfo>
    {
        public static ActivityInfoListBiz GetByPrjId(String prjId)
        {
            return DataPortal.Fetch<ActivityInfoListBiz>(prjId);
        }
    }
}
