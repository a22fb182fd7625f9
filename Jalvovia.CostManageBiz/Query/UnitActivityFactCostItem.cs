/*
 * Holds one row of the unit-work actual-cost analysis as plain properties. PrjId and ContractId
 * carry keys and have no PropertyBind attribute. They sit beside four captioned columns: unit
 * name, contract code, contract name and FactMoney. Fields start at empty string or zero.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 单元工程实际成本分析的一行：一个单元工程一份合同的实际成本
    /// </summary>
    [Serializable]
    public class UnitActivityFactCostItem : BaseInfoBiz<UnitActivityFactCostItem>
    {
        /// <summary>
        /// PrjId and ContractId are the same keys that MonthInputFactCostFactListBiz takes as
        /// filters, and UnitActivityName is the third.
        /// </summary>
        private string _PrjId = "";
        private string _ContractId = "";
        private string _UnitActivityName = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        private decimal _FactMoney = 0;

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        [PropertyBind("单元工程", 160, true, 0)]
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set { _UnitActivityName = value; }
        }

        [PropertyBind("合同编码", 160, true, 1)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }

        [PropertyBind("合同名称", 160, true, 2)]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        /// <summary>
        /// FactMoney is the only decimal, and the last attribute argument orders the four columns 0
        /// to 3.
        /// </summary>
        [PropertyBind("实际成本", 110, true, 3)]
        public decimal FactMoney
        {
            get { return _FactMoney; }
            set { _FactMoney = value; }
        }
    }
}
