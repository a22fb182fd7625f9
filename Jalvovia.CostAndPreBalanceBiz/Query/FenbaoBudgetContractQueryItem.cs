// Used by FBBudgetContractQueryList: a subcontract of the project with its budgeted money.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Plain carrier of one subcontract row. Every setter just assigns, with no PropertyHasChanged
    /// call like the one in ProjectChangeBillInstanceBiz's Set.
    /// </summary>
    [Serializable()]
    public class FenbaoBudgetContractQueryItem : BaseInfoBiz<FenbaoBudgetContractQueryItem>
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so a row that is never filled
        /// reads as blank text.
        /// </summary>
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        private string _ContractCode = "";
        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }

        private string _ContractName = "";
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        private string _PrjId = "";
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        private string _YiFangId = "";
        public string YiFangId
        {
            get { return _YiFangId; }
            set { _YiFangId = value; }
        }

        private string _YiFangName = "";
        public string YiFangName
        {
            get { return _YiFangName; }
            set { _YiFangName = value; }
        }

        private string _FenbaoType = "";
        public string FenbaoType
        {
            get { return _FenbaoType; }
            set { _FenbaoType = value; }
        }

        /// <summary>
        /// ContractClass is text set by whatever fills the item; nothing here limits its values.
        /// </summary>
        private string _ContractClass = "";
        public string ContractClass
        {
            get { return _ContractClass; }
            set { _ContractClass = value; }
        }

        /// <summary>
        /// Both money fields are decimal and start at 0, unlike the double amounts of the budget
        /// items.
        /// </summary>
        private decimal _ContractValue = 0;
        public decimal ContractValue
        {
            get { return _ContractValue; }
            set { _ContractValue = value; }
        }

        /// <summary>
        /// ContractBudgetValue is kept separate from ContractValue; nothing here relates or
        /// compares the two.
        /// </summary>
        private decimal _ContractBudgetValue = 0;
        public decimal ContractBudgetValue
        {
            get { return _ContractBudgetValue; }
            set { _ContractBudgetValue = value; }
        }
    }
}
