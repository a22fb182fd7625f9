/*
 * Holds one contract's final settlement figures as an editable business object, generic over its
 * own concrete subclass so that subclasses only add persistence. Most setters store a value and
 * raise a change notice only when the value differs. Two pairs of setters also derive the
 * client-designated amounts by subtraction. Two read-only getters compute per-area indexes each
 * time they are read. GetDefaultInstanceName and GetDefaultKeyWord build display and search text
 * from the contract code. DoValidate stops a record with an empty contract code by throwing.
 */
using System;
using Csla;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// T must be the deriving class itself; each subclass in this namespace passes its own type.
    /// </summary>
    [Serializable]
    public class BaseYZContractFinalBalanceInstanceBiz<T> : Jalvovia.Core.BaseInstanceBiz<T>, IContract, IUnit
        where T : BaseYZContractFinalBalanceInstanceBiz<T>
    {
        /// <summary>
        /// Builds the text from FunName, a space, the contract code, then BizDate formatted as
        /// year-month-day inside square brackets, so two records differ in name only by contract
        /// code or date.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            return base.FunName + " " + ContractCode + "[" + BizDate.ToString("yyyy-MM-dd") + "]";
        }

        /// <summary>
        /// The contract code alone is the keyword, so every record for the same contract shares it.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return this.ContractCode;
        }

        #region Attributes

        /// <summary>
        /// NotUndoable keeps this field out of Csla's undo snapshots, so cancelling an edit does
        /// not restore its earlier value.
        /// </summary>
        [NotUndoable]
        private string _PrjName = "";

        [Summary(SummaryType.Count, "{0}条")]
        [Jalvovia.Core.PropertyBind("项目名称", 100, true, 1)]
        public override string PrjName
        {
            get { return _PrjName; }
            // This setter neither compares the values nor raises a change notice, so assigning
            // PrjName alone produces no PropertyHasChanged call.
            set { _PrjName = value; }
        }

        /// <summary>
        /// This field has no NotUndoable attribute, so unlike the name fields it takes part in
        /// undo.
        /// </summary>
        private string _ContractId = "";

        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // Comparing first means assigning the same value raises no change notice; every
                // setter in this class except PrjName follows this compare-then-notify pattern.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    this.PropertyHasChanged("ContractId");
                }
            }
        }


        private string _ContractCode = "";

        /// <summary>
        /// Feeds both the default instance name and the keyword, and it is the only field
        /// DoValidate requires.
        /// </summary>
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    this.PropertyHasChanged("ContractCode");
                }
            }
        }
        [NotUndoable(),]
        private string _ContractName = "";

        [Jalvovia.Core.PropertyBind("合同名称", 100, true, 2)]
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    this.PropertyHasChanged("ContractName");
                }
            }
        }
        [NotUndoable()]
        private string _UnitId = "";

        public string UnitId
        {
            get { return _UnitId; }
            set
            {
                if (_UnitId != value)
                {
                    _UnitId = value;
                    this.PropertyHasChanged("UnitId");
                }
            }
        }
        [NotUndoable()]
        private string _UnitCode = "";

        public string UnitCode
        {
            get { return _UnitCode; }
            set
            {
                if (_UnitCode != value)
                {
                    _UnitCode = value;
                    this.PropertyHasChanged("UnitCode");
                }
            }
        }
        [NotUndoable()]
        private string _UnitName = "";

        [Jalvovia.Core.PropertyBind("建设单位", 100, true, 5)]
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    this.PropertyHasChanged("UnitName");
                }
            }
        }

        private string _BigCostomer = "";

        [Jalvovia.Core.PropertyBind("大客户", 100, true, 6)]
        public string BigCostomer
        {
            get { return _BigCostomer; }
            set
            {
                if (_BigCostomer != value)
                {
                    _BigCostomer = value;
                    this.PropertyHasChanged("BigCostomer");
                }
            }
        }
        private string _BalanceContent = "";

        [Jalvovia.Core.PropertyBind("结算内容", 100, true, 6)]
        public string BalanceContent
        {
            get { return _BalanceContent; }
            set
            {
                if (_BalanceContent != value)
                {
                    _BalanceContent = value;
                    this.PropertyHasChanged("BalanceContent");
                }
            }
        }


        /// <summary>
        /// This is the divisor for both Target and Target1; an area of 0 makes both read as 0
        /// instead of dividing by zero.
        /// </summary>
        private decimal _BuildingArea = 0;

        [Jalvovia.Core.PropertyBind("结算面积", 100, true, 7)]
        [Summary(SummaryType.Sum, "")]
        public decimal BuildingArea
        {
            get { return _BuildingArea; }
            set
            {
                if (_BuildingArea != value)
                {
                    _BuildingArea = value;
                    this.PropertyHasChanged("BuildingArea");
                }
            }
        }
        private decimal _ContractMoney = 0;

        [Summary(SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("合同额", 100, true, 8)]
        public decimal ContractMoney
        {
            get { return _ContractMoney; }
            set
            {
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                    // For example, with SelfBuildingMoney at 800, setting ContractMoney to 1200
                    // stores 400 in JiaZhiFBMoney. While SelfBuildingMoney is 0, the derived field
                    // keeps whatever it last held.
                    if (_SelfBuildingMoney != 0)
                        _JiaZhiFBMoney = value - _SelfBuildingMoney;
                    this.PropertyHasChanged("ContractMoney");
                }
            }
        }
        private string _BuildingType = "";

        [Summary(SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("结构类型", 100, true, 9)]
        public string BuildingType
        {
            get { return _BuildingType; }
            set
            {
                if (_BuildingType != value)
                {
                    _BuildingType = value;
                    this.PropertyHasChanged("BuildingType");
                }
            }
        }

        private decimal _SelfBuildingMoney = 0;

        [Summary(SummaryType.Sum, "{0:n}")]
        [Jalvovia.Core.PropertyBind("自施合同金额", 100, true, 10)]
        public decimal SelfBuildingMoney
        {
            get { return _SelfBuildingMoney; }
            set
            {
                if (_SelfBuildingMoney != value)
                {
                    _SelfBuildingMoney = value;
                    // The client-designated amount is recalculated as contract amount minus
                    // self-performed amount, but only when ContractMoney is nonzero. For example,
                    // 1000 - 800 gives 200. If ContractMoney is still 0, JiaZhiFBMoney keeps its
                    // old value. ContractMoney also recalculates it when SelfBuildingMoney is
                    // nonzero. The field is written directly, so no change notice is
                    // raised for JiaZhiFBMoney itself.
                    if (_ContractMoney != 0)
                        _JiaZhiFBMoney = _ContractMoney - value;
                    this.PropertyHasChanged("SelfBuildingMoney");
                }
            }
        }

        /// <summary>
        /// JiaZhiFBMoney can be set directly, but a later change to ContractMoney or
        /// SelfBuildingMoney overwrites it whenever the other of the two is nonzero.
        /// </summary>
        private decimal _JiaZhiFBMoney = 0;


        public decimal JiaZhiFBMoney
        {
            get { return _JiaZhiFBMoney; }
            set
            {
                if (_JiaZhiFBMoney != value)
                {
                    _JiaZhiFBMoney = value;
                    this.PropertyHasChanged("JiaZhiFBMoney");
                }
            }
        }

        /// <summary>
        /// The final settlement total; together with SelfMoney it yields JiazhiMoney.
        /// </summary>
        private decimal _FinalBalanceMoney = 0;
        private decimal _SelfMoney = 0;
        [Jalvovia.Core.PropertyBind("竣工结算额", 100, true, 12)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal FinalBalanceMoney
        {
            get { return _FinalBalanceMoney; }
            set
            {
                if (_FinalBalanceMoney != value)
                {
                    _FinalBalanceMoney = value;
                    // For example, with SelfMoney at 300, setting FinalBalanceMoney to 900 stores
                    // 600 in JiazhiMoney; while SelfMoney is 0, JiazhiMoney is left untouched.
                    if (_SelfMoney != 0)
                        _JiazhiMoney = value - _SelfMoney;
                    this.PropertyHasChanged("FinalBalanceMoney");
                }
            }
        }

        [Summary(SummaryType.Sum, "{0:n}")]
        [Jalvovia.Core.PropertyBind("自施", 100, true, 13)]

        public decimal SelfMoney
        {
            get { return _SelfMoney; }
            set
            {
                if (_SelfMoney != value)
                {
                    _SelfMoney = value;
                    // This follows the same rule as SelfBuildingMoney: the client-designated part
                    // is final settlement minus self-performed, and it is computed only when
                    // FinalBalanceMoney is nonzero. For example, 500 - 350 gives 150.
                    // FinalBalanceMoney also recalculates it when SelfMoney is nonzero. JiazhiMoney gets no change
                    // notice of its own from this path.
                    if (_FinalBalanceMoney != 0)
                        _JiazhiMoney = _FinalBalanceMoney - value;
                    this.PropertyHasChanged("SelfMoney");
                }
            }
        }

        /// <summary>
        /// Computed on every read as SelfMoney times 10000 divided by BuildingArea, rounded to two
        /// places with Math.Round's default to-even rounding. For example, SelfMoney 350 over area
        /// 7000 gives 500.00. There is no setter, and no change notice is raised for Target when
        /// SelfMoney or BuildingArea changes.
        /// </summary>
        [Jalvovia.Core.PropertyBind("单方造价指标", 100, true, 14)]
        public decimal Target
        {
            get
            {
                if (BuildingArea != 0)
                    return Math.Round(SelfMoney * 10000 / BuildingArea, 2);
                else
                    return 0;
            }
        }


        /// <summary>
        /// JiazhiMoney is derived as FinalBalanceMoney minus SelfMoney when both are nonzero, but
        /// it can also be set directly; a later change to either input overwrites a direct value.
        /// </summary>
        private decimal _JiazhiMoney = 0;

        [Jalvovia.Core.PropertyBind("甲指分包", 100, true, 15)]
        [Summary(SummaryType.Sum, "")]
        public decimal JiazhiMoney
        {
            get { return _JiazhiMoney; }
            set
            {
                if (_JiazhiMoney != value)
                {
                    _JiazhiMoney = value;
                    this.PropertyHasChanged("JiazhiMoney");
                }
            }
        }
        /// <summary>
        /// Uses the same formula as Target but on JiazhiMoney. For example, JiazhiMoney 150 over
        /// area 600 gives 150 × 10000 / 600 = 2500.00; a zero area gives 0.
        /// </summary>
        [Jalvovia.Core.PropertyBind("单方造价指标", 100, true, 16)]
        public decimal Target1
        {
            get
            {
                if (BuildingArea != 0)
                    return Math.Round(JiazhiMoney * 10000 / BuildingArea, 2);
                else
                    return 0;
            }
        }
        private decimal _ReDoMoney = 0;

        [Jalvovia.Core.PropertyBind("合同内重计量", 100, true, 17)]
        [Summary(SummaryType.Sum, "")]
        public decimal ReDoMoney
        {
            get { return _ReDoMoney; }
            set
            {
                if (_ReDoMoney != value)
                {
                    _ReDoMoney = value;
                    this.PropertyHasChanged("ReDoMoney");
                }
            }
        }
        private decimal _ChangeMoney = 0;

        [Summary(SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("设计变更洽商签证等", 100, true, 18)]
        public decimal ChangeMoney
        {
            get { return _ChangeMoney; }
            set
            {
                if (_ChangeMoney != value)
                {
                    _ChangeMoney = value;
                    this.PropertyHasChanged("ChangeMoney");
                }
            }
        }
        private decimal _AddMoney = 0;

        [Jalvovia.Core.PropertyBind("合同外增项", 100, true, 19)]
        [Summary(SummaryType.Sum, "")]
        public decimal AddMoney
        {
            get { return _AddMoney; }
            set
            {
                if (_AddMoney != value)
                {
                    _AddMoney = value;
                    this.PropertyHasChanged("AddMoney");
                }
            }
        }
        private decimal _CompensationMoney = 0;

        [Jalvovia.Core.PropertyBind("索赔", 100, true, 20)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal CompensationMoney
        {
            get { return _CompensationMoney; }
            set
            {
                if (_CompensationMoney != value)
                {
                    _CompensationMoney = value;
                    this.PropertyHasChanged("CompensationMoney");
                }
            }
        }
        private decimal _SealActualMoney = 0;

        /// <summary>
        /// 封顶的实际数字
        /// </summary>
        public decimal SealActualMoney
        {
            get { return _SealActualMoney; }
            set
            {
                if (_SealActualMoney != value)
                {
                    _SealActualMoney = value;

                    this.PropertyHasChanged("SealActualMoney");
                }
            }
        }


        /// <summary>
        /// Holds its own value; no setter in this class derives it from SelfMoney or copies it into
        /// SelfMoney.
        /// </summary>
        private decimal _SelfMoney1 = 0;
        /// <summary>
        /// 自施
        /// </summary>
        public decimal SelfMoney1
        {
            get { return _SelfMoney1; }
            set
            {
                if (_SelfMoney1 != value)
                {
                    _SelfMoney1 = value;

                    this.PropertyHasChanged("SelfMoney1");
                }
            }
        }
        /// <summary>
        /// Independent of JiazhiMoney and JiaZhiFBMoney; neither of their derivations writes to
        /// this field.
        /// </summary>
        private decimal _JiaZhiMoney1 = 0;
        /// <summary>
        /// 甲指分包
        /// </summary>
        public decimal JiaZhiMoney1
        {
            get { return _JiaZhiMoney1; }
            set
            {
                if (_JiaZhiMoney1 != value)
                {
                    _JiaZhiMoney1 = value;

                    this.PropertyHasChanged("JiaZhiMoney1");
                }
            }
        }

        /// <summary>
        /// Has no PropertyBind or Summary attribute, unlike most of the amounts above, and no other
        /// setter touches it.
        /// </summary>
        private decimal _ManageMoney = 0;
        /// <summary>
        /// 管理费
        /// </summary>
        public decimal ManageMoney
        {
            get { return _ManageMoney; }
            set
            {
                if (_ManageMoney != value)
                {
                    _ManageMoney = value;

                    this.PropertyHasChanged("ManageMoney");
                }
            }
        }

        #endregion

        #region ValidationRules

        /// <summary>
        /// Collects the label of each missing required field into one message, then throws a plain
        /// Exception instead of returning false, so callers see a failure only as an exception.
        /// When nothing is missing it returns true.
        /// </summary>
        public override bool DoValidate()
        {
            string error = string.Empty;
            // ContractCode starts as an empty string, so a newly created object fails here until a
            // code is assigned.
            if (string.IsNullOrEmpty(ContractCode.ToString()))
                error += "合同编码,";

            if (error != string.Empty)
            {
                error += " 为必填项。";
                throw new Exception(error);
            }
            return true;
        }
        #endregion
    }
}
