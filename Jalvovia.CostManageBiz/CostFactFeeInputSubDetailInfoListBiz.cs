/*
 * Detail-entry list that differs from BaseFactFeeDetailListBiz only by giving the kind code "CL".
 */
using System;
using Jalvovia.CostManageBiz.Query;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 材料费明细录入
    /// </summary>
    [Serializable]
    public class CostFactFeeInputSubDetailInfoListBiz : BaseFactFeeDetailListBiz<CostFactFeeInputSubDetailInfoListBiz>
    {
        protected override string Kind
        {
            get { return "CL"; }
        }
    }
}
