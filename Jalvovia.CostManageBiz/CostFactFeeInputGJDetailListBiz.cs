/*
 * Detail-entry list that differs from BaseFactFeeDetailListBiz only by giving the kind code "GJ".
 */
using System;
using Jalvovia.CostManageBiz.Query;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 钢筋费明细录入
    /// </summary>
    [Serializable]
    public class CostFactFeeInputGJDetailListBiz : BaseFactFeeDetailListBiz<CostFactFeeInputGJDetailListBiz>
    {
        protected override string Kind
        {
            get { return "GJ"; }
        }
    }
}
