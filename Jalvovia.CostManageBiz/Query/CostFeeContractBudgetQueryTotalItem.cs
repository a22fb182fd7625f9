/*
 * Per-project total row shared by CostFeeContractBudgetQueryTotalBiz and
 * CostFeeTotalPlanQueryTotalBiz. It holds the original, revised and combined amounts as plain
 * decimals without change tracking.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 各项目合同预算(目标成本)合计：原始、修订与合计
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetQueryTotalItem : BaseInfoBiz<CostFeeContractBudgetQueryTotalItem>
    {
        /// <summary>
        /// PrjId has no PropertyBind; PrjName and the three amounts are bound in order 0 to 3.
        /// </summary>
        private string _PrjId = "";
        private string _PrjName = "";
        private decimal _PlanMoney = 0;
        private decimal _ChangeMoney = 0;
        /// <summary>
        /// PlanTotal is stored as supplied; no property here adds PlanMoney and ChangeMoney, so the
        /// three agree only if the source makes them agree.
        /// </summary>
        private decimal _PlanTotal = 0;

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        [PropertyBind("项目名称", 160, true, 0)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("原始金额", 110, true, 1)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { _PlanMoney = value; }
        }

        [PropertyBind("修订金额", 110, true, 2)]
        public decimal ChangeMoney
        {
            get { return _ChangeMoney; }
            set { _ChangeMoney = value; }
        }

        [PropertyBind("合计", 110, true, 3)]
        public decimal PlanTotal
        {
            get { return _PlanTotal; }
            set { _PlanTotal = value; }
        }
    }
}
