/*
 * Plain row of a bill ledger, shared by CostFeeContractBudgetQueryBiz and
 * CostFeeTotalPlanQueryBiz, so a change to its properties affects the columns of both queries.
 * Setters store values directly with no change tracking.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 合同预算(目标成本)台账的一行：一张单据的合计金额，Id 为单据
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetQueryItem : BaseInfoBiz<CostFeeContractBudgetQueryItem>
    {
        /// <summary>
        /// PrjId has no PropertyBind; the eight bound properties are numbered 0 to 7 in declaration
        /// order.
        /// </summary>
        private string _PrjId = "";
        private string _PrjName = "";
        private string _UnitName = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        /// <summary>
        /// ChangeType is free text, and the class places no limit on which values it takes.
        /// </summary>
        private string _ChangeType = "";
        /// <summary>
        /// BizDate is a string, so sorting or comparing it works on characters, not on calendar
        /// order.
        /// </summary>
        private string _BizDate = "";
        /// <summary>
        /// PlanMoney is decimal, and no rounding is applied here, so it keeps whatever scale the
        /// source gives.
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

        [PropertyBind("合同名称", 160, true, 3)]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        [PropertyBind("类型", 160, true, 4)]
        public string ChangeType
        {
            get { return _ChangeType; }
            set { _ChangeType = value; }
        }

        [PropertyBind("日期", 160, true, 5)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        [PropertyBind("金额", 110, true, 6)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { _PlanMoney = value; }
        }

        [PropertyBind("备注", 160, true, 7)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }
}
