/*
 * Holds one contract row of a month balance list: identifying text, the settled amount
 * BalanceMoney and the actual amount FactMoney. DiffMoney is derived from the two amounts on every
 * read. Only FactMoney and Memo raise change notification. The identifying fields and BalanceMoney
 * use plain setters, which loaders such as LwCostBalanceQueryBiz_Obvanor.Query fill before marking
 * the item clean.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 月补差的一行：一份合同(或一类材料)本月的台账结算额 BalanceMoney 与实际发生额 FactMoney，差额 = 实际 - 结算
    /// </summary>
    [Serializable]
    public class MonthBalanceActualFactItem : BaseInfoBiz<MonthBalanceActualFactItem>
    {
        private string _ContractId = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        private string _UnitName = "";
        private decimal _BalanceMoney = 0;
        private decimal _FactMoney = 0;
        private string _Memo = "";

        public MonthBalanceActualFactItem()
        {
            // Created as a child, so it is saved only through the list that holds it.
            MarkAsChild();
        }

        /// <summary>
        /// ContractId is the only field here without a PropertyBind attribute.
        /// </summary>
        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        [PropertyBind("合同编码", 100, true, 0)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }

        [PropertyBind("合同名称", 180, true, 1)]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        [PropertyBind("单位", 140, true, 2)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        [PropertyBind("结算金额", 110, true, 3)]
        public decimal BalanceMoney
        {
            get { return _BalanceMoney; }
            set { _BalanceMoney = value; }
        }

        [PropertyBind("实际金额", 110, true, 4)]
        public decimal FactMoney
        {
            get { return _FactMoney; }
            // A change to FactMoney also announces DiffMoney, because DiffMoney is computed from
            // it and has no setter of its own.
            set { if (_FactMoney != value) { _FactMoney = value; PropertyHasChanged("FactMoney"); PropertyHasChanged("DiffMoney"); } }
        }

        [PropertyBind("补差金额", 110, true, 5)]
        public decimal DiffMoney
        {
            // Actual minus settled. For example, FactMoney 1200 and BalanceMoney 1000 give 200,
            // and FactMoney 900 gives -100.
            get { return _FactMoney - _BalanceMoney; }
        }

        [PropertyBind("备注", 200, true, 6)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
