/*
 * Holds one contract final-settlement record: the contract, the contractor unit, and the
 * settlement amounts. It is shared with each concrete subclass T through the self-referencing
 * generic constraint. Stored values sit in private fields and change only through setters that
 * skip equal values and report a change by property name; several of those setters first ask
 * CanWriteProperty. JiafangAffirmValue, SubMoney and JiafangShouldPayValue are derived on every
 * read, so the payable figure chains project, change and compensation, minus tax and other
 * deductions. GetByContractId leaves the actual loading to the subclass's DataPortal_Fetch.
 */
using System;
using System.Data.SqlClient;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// A generic base for contract final-settlement records. T is the concrete subclass, so
    /// GetByContractId returns it already typed.
    /// </summary>
    [Serializable]
    public class CustomContractFinalBalanceInstanceBiz<T> : BaseInstanceBiz<T>, IContract, IUnit where T : CustomContractFinalBalanceInstanceBiz<T>
    {
        /// <summary>
        /// The default instance name is FunName, a space, then the contract code. An empty code
        /// leaves a trailing space.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            // A null ContractCode concatenates as an empty string, so it gives the same
            // trailing-space result as an empty code.
            return FunName + " " + ContractCode;
        }

        /// <summary>
        /// The default keyword is the contractor unit's name.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            // The stored name is returned as is, so a record whose unit was never set yields an
            // empty keyword.
            return UnitName;
        }

        /// <summary>
        /// Overridden to add a record count to the summary row, shown with the "{0}条" format.
        /// </summary>
        [Summary(SummaryType.Count, "{0}条")]
        [PropertyBind("项目名称", 100, true, 4)]
        public override string PrjName
        {
            // Storage and change tracking stay in the base property; this override adds only the
            // attributes above.
            get
            {
                return base.PrjName;
            }
            set
            {
                base.PrjName = value;
            }
        }

        #region Properties

        /// <summary>
        /// Every backing field starts at an empty string or zero, so a new record reads blanks and
        /// zero amounts until it is fetched or edited.
        /// </summary>
        private string _CheckMan = @"";
        
        private string _UnitId = "";
        private string _UnitName = "";
        private string _UnitCode = "";

        private string _ContractId = @"";
        private string _ContractCode = @"";
        private string _ContractName = @"";
        /// <summary>
        /// These three amounts are the addends of JiafangAffirmValue.
        /// </summary>
        private double _JiafangCompensationValue = 0d;
        private double _JiafangChangeValue = 0d;
        private double _JiafangProjectValue = 0d;

        /// <summary>
        /// These two amounts are the addends of SubMoney, which JiafangShouldPayValue subtracts.
        /// </summary>
        private double _TaxMoney = 0d;
        private double _OtherMoney = 0d;

        /// <summary>
        /// Stored on its own; none of the computed totals read it.
        /// </summary>
        private double _FinalBalanceMoney = 0d;

        private string _ScheduleDescription = "";
        
        #endregion




        /// <summary>
        /// Unlike ContractCode and ContractName, this property carries no PropertyBind attribute.
        /// </summary>
        public string ContractId
        {
            get
            {
                return _ContractId;
            }
            set
            {
                // Because of the inequality check, assigning the current value calls no
                // PropertyHasChanged, so a same-value write leaves the change state untouched;
                // every setter in this class follows this pattern.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }


        /// <summary>
        /// 合同编码
        /// </summary>
        [PropertyBind("合同编码", 100, true, 4)]
        public string ContractCode
        {
            get
            {
                return _ContractCode;
            }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        /// <summary>
        /// 合同名称
        /// </summary>
        [PropertyBind("合同名称", 100, true, 4)]
        public string ContractName
        {
            get
            {
                return _ContractName;
            }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }

        //乙方单位编码
        public string UnitId
        {
            // UnitId, UnitCode and UnitName are independent fields; setting one never updates the
            // other two.
            get
            {
                return _UnitId;
            }
            set
            {
                if (_UnitId != value)
                {
                    _UnitId = value;
                    PropertyHasChanged("UnitId");
                }
            }
        }

        //乙方单位编码
        public string UnitCode
        {
            get
            {
                return _UnitCode;
            }
            set
            {
                if (_UnitCode != value)
                {
                    _UnitCode = value;
                    PropertyHasChanged("UnitCode");
                }
            }
        }

        /// <summary>
        /// 乙方单位(资源分包)
        /// </summary>
        [PropertyBind("乙方单位", 100, true, 4)]
        public string UnitName
        {
            get
            {

                return _UnitName;
            }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }

        }

        //本公司工程造价
        [PropertyBind("累计预结合同金额", 90, true, 4)]
        [Summary(SummaryType.Sum)]
        public double JiafangProjectValue
        {
            get
            {
                return _JiafangProjectValue;
            }
            set
            {
                // When CanWriteProperty denies the write, the value is dropped without an
                // exception.
                if (CanWriteProperty("JiafangProjectValue"))
                {
                    if (_JiafangProjectValue != value)
                    {
                        _JiafangProjectValue = value;
                        PropertyHasChanged("JiafangProjectValue");
                    }
                }
            }
        }

        [PropertyBind("累计预结索赔金额", 90, true, 4)]
        [Summary(SummaryType.Sum)]
        public double JiafangCompensationValue
        {
            get
            {
                return _JiafangCompensationValue;
            }
            set
            {
                // Gated by CanWriteProperty like JiafangProjectValue, so a denied write is dropped
                // in the same silent way.
                if (CanWriteProperty("JiafangCompensationValue"))
                {
                    if (_JiafangCompensationValue != value)
                    {
                        _JiafangCompensationValue = value;
                        PropertyHasChanged("JiafangCompensationValue");
                    }
                }
            }
        }

        [PropertyBind("变更金额", 90, true, 4)]
        [Summary(SummaryType.Sum)]
        public double JiafangChangeValue
        {
            get
            {
                return _JiafangChangeValue;
            }
            set
            {
                // Same gate: without write rights the old change amount stays.
                if (CanWriteProperty("JiafangChangeValue"))
                {
                    if (_JiafangChangeValue != value)
                    {
                        _JiafangChangeValue = value;
                        PropertyHasChanged("JiafangChangeValue");
                    }
                }
            }
        }

        //结算实际工程造价=本公司工程造价+变更索赔差额
        [PropertyBind("累计预结金额", 100, true, 4)]
        [Summary(SummaryType.Sum)]
        public double JiafangAffirmValue
        {
            // Computed on every read and never stored. For example, project 100000 plus change
            // 5000 plus compensation 2000 gives 107000.
            get
            {
                // The project amount is read from its field, while the other two come through
                // their getters. All three getters return their fields directly, so the sum is the
                // same. This property has no setter, and a change to any addend is reported only
                // under that addend's name.
                return _JiafangProjectValue + JiafangChangeValue +
                    JiafangCompensationValue;
            }
        }

        /// <summary>
        /// These setters do not check write rights; a change marks the object dirty through
        /// PropertyHasChanged.
        /// </summary>
        public double TaxMoney
        {
            get { return _TaxMoney; }
            set
            {
                if (_TaxMoney != value)
                {
                    _TaxMoney = value;
                    PropertyHasChanged("TaxMoney");
                }
            }
        }

        /// <summary>
        /// Like TaxMoney, this setter has no write-right check. SubMoney and JiafangShouldPayValue
        /// pick up the new value on their next read.
        /// </summary>
        public double OtherMoney
        {
            get { return _OtherMoney; }
            set
            {
                if (_OtherMoney != value)
                {
                    _OtherMoney = value;
                    PropertyHasChanged("OtherMoney");
                }
            }
        }


        [PropertyBind("累计扣款", 100, true, 4)]
        [Summary(SummaryType.Sum)]
        public double SubMoney
        {
            // Tax 3000 plus other deductions 1000 gives 4000.
            get
            {
                return OtherMoney + _TaxMoney;
            }
        }
        [PropertyBind("累计预结金额", 120, true, 4)]
        [Summary(SummaryType.Sum)]
        public double JiafangShouldPayValue
        {
            // Continuing the example above: 107000 minus 4000 gives 103000.
            get
            {
                // Nothing clamps the result: an affirmed 2000 with 3000 deducted gives -1000.
                return JiafangAffirmValue - SubMoney;
            }
        }



        /// <summary>
        /// 竣工结算金额
        /// </summary>
        [PropertyBind("竣工结算金额", 120, true, 4)]
        [Summary(SummaryType.Sum)]
        public double FinalBalanceMoney
        {
            get
            {
                return _FinalBalanceMoney;
            }
            set
            {
                // Write-gated like the Jiafang amounts, and independent of JiafangShouldPayValue;
                // no check ties the two together.
                if (CanWriteProperty("FinalBalanceMoney"))
                {
                    if (_FinalBalanceMoney != value)
                    {
                        _FinalBalanceMoney = value;
                        PropertyHasChanged("FinalBalanceMoney");
                    }
                }
            }
        }

        /// <summary>
        /// Ungated, like the contract and unit strings.
        /// </summary>
        public string CheckMan
        {
            get
            {
                return _CheckMan;
            }
            set
            {
                if (_CheckMan != value)
                {
                    _CheckMan = value;
                    PropertyHasChanged("CheckMan");
                }
            }
        }

        //反馈信息
        public string ScheduleDescription
        {
            get
            {
                return _ScheduleDescription;
            }
            set
            {
                // Among the string properties, this is the only one whose setter asks
                // CanWriteProperty.
                if (CanWriteProperty("ScheduleDescription"))
                {
                    if (_ScheduleDescription != value)
                    {
                        _ScheduleDescription = value;
                        PropertyHasChanged("ScheduleDescription");
                    }
                }
            }
        }

        /// <summary>
        /// The data portal passes a CriteriaContractId, so T needs a DataPortal_Fetch that accepts
        /// that criteria type.
        /// </summary>
        public static T GetByContractId(string Id)
        {
            // Fetch<T> creates the T instance and routes the CriteriaContractId to its matching
            // fetch overload, so how a contract Id maps to a row is decided in each subclass.
            return DataPortal.Fetch<T>(
                new CriteriaContractId(Id));
        }


    }
}
