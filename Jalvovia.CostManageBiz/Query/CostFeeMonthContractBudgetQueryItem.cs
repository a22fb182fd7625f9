/*
 * Plain row for the monthly bill ledgers, used by both CostFeeMonthContractBudgetQueryBiz and
 * CostFeeMonthPlanQueryBiz. Setters store values directly with no change notification.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 月度预算(月筹划)台账的一行：一张单据的合计金额，Id 为单据
    /// </summary>
    [Serializable]
    public class CostFeeMonthContractBudgetQueryItem : BaseInfoBiz<CostFeeMonthContractBudgetQueryItem>
    {
        /// <summary>
        /// PrjId is unbound; the six bound properties are numbered 0 to 5.
        /// </summary>
        private string _PrjId = "";
        private string _PrjName = "";
        private string _UnitName = "";
        private string _ContractCode = "";
        /// <summary>
        /// DisplayMonth is text, so sorting it compares characters and matches calendar order only
        /// if the source formats months to equal width.
        /// </summary>
        private string _DisplayMonth = "";
        /// <summary>
        /// Unlike CostFeeContractBudgetQueryItem, this row has no contract name, change type or
        /// date, so the month is its only time field.
        /// </summary>
        private decimal _PlanMoney = 0;
        private string _Memo = "";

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

        [PropertyBind("单位工程", 160, true, 1)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        [PropertyBind("合同编码", 160, true, 2)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }

        [PropertyBind("月份", 160, true, 3)]
        public string DisplayMonth
        {
            get { return _DisplayMonth; }
            set { _DisplayMonth = value; }
        }

        [PropertyBind("金额", 110, true, 4)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { _PlanMoney = value; }
        }

        [PropertyBind("备注", 160, true, 5)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }
}
