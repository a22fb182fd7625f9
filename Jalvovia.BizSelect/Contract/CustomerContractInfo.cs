/*
 * Holds the fields every contract item shares, such as signing date, amount, parties, payment
 * mode, plan dates, memo and type codes. They sit on a self-referencing generic base so derived
 * types inherit CustomCodeInfo typed to themselves. ContractInfo closes the generic over itself
 * and is the item type the contract lists create and fill from database rows. Every setter stores
 * its value without checks.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.Contract
{
    [Serializable]
    public class CustomerContractInfo<T> : CustomCodeInfo<T>,IContractInfo
                 where T : CustomerContractInfo<T>
    {
        private SmartDate _BizDate;
        [PropertyBind("签约日期", 100,true,2)]
        public SmartDate BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        private string _BalanceMode = "";
        public string BalanceMode
        {
            get { return _BalanceMode; }
            set { _BalanceMode = value; }
        }

        /// <summary>
        /// The nullable amount, protocol flag and state start as null. Items loaded through
        /// SafeDataReader get 0 instead of null for a null column, so null here means the value was
        /// never assigned.
        /// </summary>
        private decimal? _ContractMoney;
        [PropertyBind("合同金额", 100, true, 3)]
        public decimal? ContractMoney
        {
            get { return _ContractMoney; }
            set { _ContractMoney = value; }
        }

        private int? _ContractProtol;
        public int? ContractProtol
        {
            get { return _ContractProtol; }
            set { _ContractProtol = value; }
        }

        private int? _ContractState;
        public int? ContractState
        {
            get { return _ContractState; }
            set { _ContractState = value; }
        }
        private string _JiaFangName = "";
        [PropertyBind("甲方名称", 120, true, 4)]
        public string JiaFangName
        {
            get { return _JiaFangName; }
            set { _JiaFangName = value; }
        }

        private string _JiaFangId = "";
        public string JiaFangId
        {
            get { return _JiaFangId; }
            set { _JiaFangId = value; }
        }

        private string _PayMode = "";
        [PropertyBind("支付方式", 120, true, 5)]
        public string PayMode
        {
            get { return _PayMode; }
            set { _PayMode = value; }
        }

        SmartDate _PlanBeginDate;
        public SmartDate BeginDate
        {
            get { return _PlanBeginDate; }
            set { _PlanBeginDate= value; }
        }

        private SmartDate _PlanEndDate;
        public SmartDate EndDate
        {
            get { return _PlanEndDate; }
            set { _PlanEndDate = value; }
        }

        private string _YiFangName = "";
        [PropertyBind("乙方名称", 120, true, 2)]
        public string YiFangName
        {
            get { return _YiFangName; }
            set { _YiFangName = value; }
        }

        private string _YiFangContact = "";
        public string YiFangContact
        {
            get { return _YiFangContact; }
            set { _YiFangContact = value; }
        }

        private string _YiFangId = "";
        public string YiFangId
        {
            get { return _YiFangId; }
            set { _YiFangId = value; }
        }

        private string _Memo = "";
        [PropertyBind("备注", 130, true, 6)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        /// <summary>
        /// Unlike the other string fields, _zltype starts as null, so ZLType returns null until it
        /// is assigned.
        /// </summary>
        private string _zltype;
        public string ZLType
        {
            get { return _zltype; }
            set { _zltype = value; }
        }

        /// <summary>
        /// The default is -1. CGContractInfos.DataPortal_Fetch overwrites it from FA_SupplyType,
        /// where a null column gives 0.
        /// </summary>
        private int _SupplyType = -1;

        public int SupplyType
        {
            get { return _SupplyType; }
            set { _SupplyType = value; }
        }
    }

    /// <summary>
    /// Closes the generic base over itself. YZContractInfos, FBContractInfos and the CG lists use
    /// it as their item type, and CGContractInfo and FBContractInfo derive from it.
    /// </summary>
    [Serializable]
    public class ContractInfo : CustomerContractInfo<ContractInfo> { }
}
