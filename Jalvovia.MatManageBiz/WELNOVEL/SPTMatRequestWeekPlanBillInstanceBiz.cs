/*
 * Approval form of the material request plan; PlanType "SPTWeek" tells the base class its kind.
 * OldId records the plan a copy came from. CloneFromPlanNo loads and clones a stored plan, then
 * gives the copy and every line a fresh GUID and marks them all new and uncommitted.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料周需用计划(审批)
    /// </summary>
    [Serializable]
    public class SPTMatRequestWeekPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<SPTMatRequestWeekPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "SPTWeek"; }
        }

        private string _OldId = "";

        /// <summary>
        /// 由其复制的原计划
        /// </summary>
        public string OldId
        {
            get { return _OldId; }
            set { if (_OldId != value) { _OldId = value; PropertyHasChanged("OldId"); } }
        }

        /// <summary>
        /// 复制已有计划为新计划(变更)：新的标识，明细也为新行，OldId 记原计划
        /// </summary>
        public static SPTMatRequestWeekPlanBillInstanceBiz CloneFromPlanNo(string billId)
        {
            SPTMatRequestWeekPlanBillInstanceBiz biz = Get(billId).Clone();
            // OldId is taken from the argument before Id is replaced, so it names the source plan
            // and not the copy.
            biz.OldId = billId;
            biz.Id = Guid.NewGuid().ToString();
            biz.MarkCommited(false);
            biz.MarkNew();
            foreach (StorageBillMatItem item in biz.SubList)
            {
                // Fresh line ids mean no line of the copy shares an id with a line of the source
                // plan.
                item.Id = Guid.NewGuid().ToString();
                item.DoMarkAsNew();
            }
            return biz;
        }
    }
}
