/*
 * Holds one row of the monthly actual-cost ledger: month label, contract code, unit name, subject
 * code and name, amount and memo. Each is a plain property with a PropertyBind caption. Fields
 * start at empty string or zero, and the setters store the value without change notification.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 实际成本台账的一行：一张月录入单据一个科目的金额
    /// </summary>
    [Serializable]
    public class MonthInputFactCostItem : BaseInfoBiz<MonthInputFactCostItem>
    {
        /// <summary>
        /// DisplayMonth is held as text, not as year and month numbers, so any ordering on it is
        /// string ordering.
        /// </summary>
        private string _DisplayMonth = "";
        private string _ContractCode = "";
        private string _UnitActivityName = "";
        private string _CostCode = "";
        private string _CostName = "";
        private decimal _CostMoney = 0;
        private string _Memo = "";

        [PropertyBind("月份", 160, true, 0)]
        public string DisplayMonth
        {
            get { return _DisplayMonth; }
            set { _DisplayMonth = value; }
        }

        [PropertyBind("合同编码", 160, true, 1)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }

        [PropertyBind("单元工程", 160, true, 2)]
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set { _UnitActivityName = value; }
        }

        [PropertyBind("科目编码", 160, true, 3)]
        public string CostCode
        {
            get { return _CostCode; }
            set { _CostCode = value; }
        }

        [PropertyBind("科目名称", 160, true, 4)]
        public string CostName
        {
            get { return _CostName; }
            set { _CostName = value; }
        }

        /// <summary>
        /// CostMoney is the only numeric column, and its PropertyBind width argument is 110 where
        /// the text columns use 160.
        /// </summary>
        [PropertyBind("金额", 110, true, 5)]
        public decimal CostMoney
        {
            get { return _CostMoney; }
            set { _CostMoney = value; }
        }

        [PropertyBind("备注", 160, true, 6)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }
}
