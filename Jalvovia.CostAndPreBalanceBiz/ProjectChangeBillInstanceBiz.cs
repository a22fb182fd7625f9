// Used by Jalvovia.CostAndPreBalanceForm's ProjectChangeBillModifyCtrl: a project change (visa) bill with the fields that the
// control binds; kept as an instance.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Change bill in which every property setter goes through Set, so each change is reported
    /// under the property's name.
    /// </summary>
    [Serializable()]
    public class ProjectChangeBillInstanceBiz : BaseInstanceBiz<ProjectChangeBillInstanceBiz>
    {
        /// <summary>
        /// Text fields start as empty strings, not null, and the three amounts start at 0.
        /// </summary>
        private string _Name = "", _CreateUser = "", _CommitUser = "", _CheckMan = "", _BudgetCode = "", _CheckDept = "", _UnitName = "", _ContractCode = "";
        private double _TotalPrice, _TotalPrice1, _TotalPrice2;

        /// <summary>
        /// Assigns the value and calls PropertyHasChanged only when the new value differs by
        /// object.Equals. Setting TotalPrice to 5.0 when it already holds 5.0 does nothing. The
        /// name argument must be the property's own name, because that is what PropertyHasChanged
        /// reports.
        /// </summary>
        private void Set<V>(ref V field, V value, string name)
        {
            if (!Equals(field, value))
            {
                field = value;
                PropertyHasChanged(name);
            }
        }

        /// <summary>签证内容概述</summary>
        public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
        public string CreateUser { get { return _CreateUser; } set { Set(ref _CreateUser, value, "CreateUser"); } }
        public string CommitUser { get { return _CommitUser; } set { Set(ref _CommitUser, value, "CommitUser"); } }
        /// <summary>审核人</summary>
        public string CheckMan { get { return _CheckMan; } set { Set(ref _CheckMan, value, "CheckMan"); } }
        /// <summary>工程造价上报</summary>
        public double TotalPrice { get { return _TotalPrice; } set { Set(ref _TotalPrice, value, "TotalPrice"); } }
        /// <summary>审计</summary>
        public double TotalPrice1 { get { return _TotalPrice1; } set { Set(ref _TotalPrice1, value, "TotalPrice1"); } }
        /// <summary>终审</summary>
        public double TotalPrice2 { get { return _TotalPrice2; } set { Set(ref _TotalPrice2, value, "TotalPrice2"); } }
        /// <summary>
        /// BudgetCode and ContractCode are plain text; nothing here checks them against a budget or
        /// a contract.
        /// </summary>
        public string BudgetCode { get { return _BudgetCode; } set { Set(ref _BudgetCode, value, "BudgetCode"); } }
        /// <summary>签证部门</summary>
        public string CheckDept { get { return _CheckDept; } set { Set(ref _CheckDept, value, "CheckDept"); } }
        /// <summary>建设单位</summary>
        public string UnitName { get { return _UnitName; } set { Set(ref _UnitName, value, "UnitName"); } }
        public string ContractCode { get { return _ContractCode; } set { Set(ref _ContractCode, value, "ContractCode"); } }
    }
}
