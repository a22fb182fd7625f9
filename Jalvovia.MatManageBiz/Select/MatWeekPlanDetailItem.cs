/*
 * Extends the bill material item with MatRequestId, which SelectMatFromWeekPlanDetailQueryList
 * fills with the plan detail row's own ID.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周需用计划材料明细
    /// </summary>
    [Serializable]
    public class MatWeekPlanDetailItem : Jalvovia.MatManageBiz.StorageBillMatItem
    {
        private string _MatRequestId = "";

        /// <summary>
        /// 计划明细行
        /// </summary>
        public string MatRequestId
        {
            get { return _MatRequestId; }
            set { _MatRequestId = value; }
        }
    }
}
