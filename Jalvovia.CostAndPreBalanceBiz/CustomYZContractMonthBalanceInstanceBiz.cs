/*
 * Holds the fields of a monthly output feedback record for a subcontractor contract and derives
 * its totals from them. Each entered value lives in a private field, and its setter raises
 * PropertyHasChanged only when the value really changes; most setters first ask CanWriteProperty
 * and silently drop a denied write. Reported output, owner-confirmed output, the deduction
 * subtotal and current-period output are not stored but recomputed on every read. SelfValue is the
 * exception: it is stored, and it is derived from the current totals only when JiafangFenbaoValue
 * changes. Because of this, the amounts and deductions must be set before JiafangFenbaoValue if
 * SelfValue is to match them. DoValidate throws when the contract code is empty.
 */
using System;
using System.Data.SqlClient;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core.Interface;

/*
 * 本类不能单独引用，必须自定义后再引用。
 * 
 **/
namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 乙方合同月度产值实时反馈单
    /// </summary>
    [Serializable()]
    public class CustomYZContractMonthBalanceInstanceBiz<T> : BaseInstanceBiz<T>, IContract, IUnit, IMonth
        where T : CustomYZContractMonthBalanceInstanceBiz<T>
    {

        #region 重载父类方法

        /// <summary>
        /// The default instance name is the function name, the contract code and the formatted
        /// month, e.g. "X C-001[2024年03月]".
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            // With an empty ContractCode the name still builds. For example, function name X, an
            // empty code and month 2024/3 give "X [2024年03月]".
            return base.FunName + " " + ContractCode +"[" + DisplayMonth + "]";
        }

        /// <summary>
        /// The contract code serves as the search keyword, so an instance with an empty code has no
        /// keyword.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            // The code is returned as stored, so a code that was set to null gives a null keyword.
            return this.ContractCode;
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        [PropertyBind("项目名称", 100, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Count, "{0}条")]
        public new string PrjName
        {
            get
            {
                // Reads and writes pass straight through to base.PrjName. The member is redeclared
                // with new so that this class can carry its own column binding and the "{0}条"
                // count summary.
                return base.PrjName;
            }
            set
            {
                base.PrjName = value;
            }
        }
        #endregion

        #region 反射属性

        /// <summary>
        /// The contract, owner and activity text fields start as empty strings. A new instance
        /// therefore carries "" rather than null into bindings and into the parameters that
        /// SaveToDb writes.
        /// </summary>
        private string _ContractId = "";
        /// <summary>
        /// 合同ID
        /// </summary>
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // The contract and owner setters skip CanWriteProperty and only compare values.
                // They accept a write even where the checked setters further down would ignore it,
                // and an equal value raises no change notification.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }

        private string _ContractCode = "";
        /// <summary>
        /// 合同编码
        /// </summary>
        [PropertyBind("合同编码", 100, true, Align = ColumnAlign.Left)]
        public string ContractCode
        {
            // ContractCode feeds the default instance name, the default keyword and the only check
            // in DoValidate.
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        private string _ContractName = "";
        /// <summary>
        /// 合同名称
        /// </summary>
        [PropertyBind("合同名称", 100, true, Align = ColumnAlign.Left)]
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        #endregion

        /// <summary>
        /// 重载验证方法，检查必填选项
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Missing field names are appended to message, and a non-empty message at the end is
            // what triggers the throw.
            String message = String.Empty;

            // Only the contract code is required. For a null or empty code the message becomes
            // "合同编码 为必填项。" and is thrown. The method never returns false, so callers must catch
            // the exception rather than test the result.
            if (String.IsNullOrEmpty(this.ContractCode)) message += "合同编码";

            if (!String.IsNullOrEmpty(message))
            {
                message += " 为必填项。";
                throw new Exception(message);
            }
            return true;
        }

        #region 反射属性


        /// <summary>
        /// The owner id and code have no binding attribute, so of the three owner fields only
        /// UnitName appears as a column.
        /// </summary>
        private string _UnitId = "";
        /// <summary>
        /// 业主ID
        /// </summary>
        public string UnitId
        {
            get { return _UnitId; }
            set
            {
                if (_UnitId != value)
                {
                    _UnitId = value;
                    PropertyHasChanged("UnitId");
                }
            }
        }

        private string _UnitCode = "";
        /// <summary>
        /// 业主编码
        /// </summary>
        public string UnitCode
        {
            get { return _UnitCode; }
            set
            {
                if (_UnitCode != value)
                {
                    _UnitCode = value;
                    PropertyHasChanged("UnitCode");
                }
            }
        }

        private string _UnitName = "";
        /// <summary>
        /// 业主名称
        /// </summary>
        [PropertyBind("业主名称", 100, true, Align = ColumnAlign.Left)]
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }

        private string _DisplayMonth = "";
        /// <summary>
        /// 月份显示值
        /// </summary>
        [PropertyBind("月份", 100, true, Align = ColumnAlign.Left)]
        public string DisplayMonth
        {
            // There is no setter, so the text always follows the current BizYear and BizMonth.
            get
            {
                // The month is padded to two digits, so year 2024 and month 3 display as
                // "2024年03月".
                return BizYear + "年" + string.Format("{0:D2}", BizMonth) + "月";
            }
        }

        /// <summary>
        /// The defaults are assigned to the fields directly, so the setters' range checks never run
        /// on them. A new instance starts at the local clock's current year and month.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        /// <summary>
        /// 月份，年
        /// </summary>
        public int BizYear
        {
            get { return _BizYear; }
            set
            {
                // The order is rights first, then equality, then range. If CanWriteProperty denies
                // the write, the value is dropped with no exception, no range check and no
                // notification. Only a permitted, different value reaches the range check.
                if (CanWriteProperty("BizYear"))
                    if (_BizYear != value)
                    {
                        // Years outside 2000 to 2500 are rejected with an exception, and the old
                        // value is kept.
                        if (value < 2000 || value > 2500) throw new Exception("无效的数值");
                        _BizYear = value;
                        PropertyHasChanged("BizYear");
                    }

            }
        }

        private int _BizMonth = DateTime.Now.Month;
        /// <summary>
        /// 月份,月
        /// </summary>
        public int BizMonth
        {
            get { return _BizMonth; }
            set
            {
                // Same order as BizYear, so a denied write of 13 is ignored instead of throwing. A
                // permitted write of 13 throws and keeps the old month.
                if (CanWriteProperty("BizMonth"))
                    if (_BizMonth != value)
                    {
                        // The check allows 0 as well as 1 to 12, so a month of zero passes and
                        // displays as "00月".
                        if (value < 0 || value > 12) throw new Exception("无效的数值");
                        _BizMonth = value;
                        PropertyHasChanged("BizMonth");
                    }
            }
        }

        private string _UnitActivityId = "";
        /// <summary>
        /// 分部ID
        /// </summary>
        public string UnitActivityId
        {
            get { return _UnitActivityId; }
            set
            {
                if (CanWriteProperty("UnitActivityId"))
                    if (_UnitActivityId != value)
                    {
                        _UnitActivityId = value;
                        PropertyHasChanged("UnitActivityId");
                    }
            }
        }

        private string _UnitActivityCode = "";
        /// <summary>
        /// 分部编码
        /// </summary>
        public string UnitActivityCode
        {
            get { return _UnitActivityCode; }
            set
            {
                if (CanWriteProperty("UnitActivityCode"))
                    if (_UnitActivityCode != value)
                    {
                        _UnitActivityCode = value;
                        PropertyHasChanged("UnitActivityCode");
                    }
            }
        }

        private string _UnitActivityName = "";
        /// <summary>
        /// 分部名称
        /// </summary>
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set
            {
                if (CanWriteProperty("UnitActivityName"))
                    if (_UnitActivityName != value)
                    {
                        _UnitActivityName = value;
                        PropertyHasChanged("UnitActivityName");
                    }
            }
        }

        /// <summary>
        /// The amount fields start at 0. On a new instance, ThisMonthValue, JiafangAffirmValue,
        /// SubMoney and JiaFangShouldPayValue all read 0.
        /// </summary>
        private double _ProjectValue = 0;
        /// <summary>
        /// 项目产值
        /// </summary>
        public double ProjectValue
        {
            get { return _ProjectValue; }
            set
            {
                // Changing an entered amount shows up in ThisMonthValue on its next read, since
                // that total is never cached.
                if (CanWriteProperty("ProjectValue"))
                    if (_ProjectValue != value)
                    {
                        _ProjectValue = value;
                        PropertyHasChanged("ProjectValue");
                    }
            }
        }

        private double _ChangeValue = 0;
        /// <summary>
        /// 变更
        /// </summary>
        public double ChangeValue
        {
            get { return _ChangeValue; }
            set
            {
                if (CanWriteProperty("ChangeValue"))
                    if (_ChangeValue != value)
                    {
                        _ChangeValue = value;
                        PropertyHasChanged("ChangeValue");
                    }
            }
        }

        private double _CompensationValue = 0;
        /// <summary>
        /// 索赔
        /// </summary>
        public double CompensationValue
        {
            get { return _CompensationValue; }
            set
            {
                if (CanWriteProperty("CompensationValue"))
                    if (_CompensationValue != value)
                    {
                        _CompensationValue = value;
                        PropertyHasChanged("CompensationValue");
                    }
            }
        }

        private double _JiaZhiFenBaoValue = 0;
        /// <summary>
        /// 价值分包
        /// </summary>
        public double JiaZhiFenBaoValue
        {
            get { return _JiaZhiFenBaoValue; }
            set
            {
                // Unlike the other amounts, this setter does not check CanWriteProperty, so it can
                // be written whatever the field rights are.
                if (_JiaZhiFenBaoValue != value)
                {
                    _JiaZhiFenBaoValue = value;
                    PropertyHasChanged("JiaZhiFenBaoValue");
                }
            }
        }

        private double _ThisMonthvalue = 0;
        /// <summary>
        /// 本月产值
        /// </summary>
        [Summary(SummaryType.Sum, "")]
        [PropertyBind("上报产值", 90, true, Align = ColumnAlign.Left)]
        public double ThisMonthValue
        {
            get
            {
                // Reported output is the sum of the four reported parts. For example, 100 + 20 + 5
                // + 10 gives 135.
                return ProjectValue + ChangeValue + CompensationValue + JiaZhiFenBaoValue;
            }
        }

        private double _JiafangProjectValue = 0;
        /// <summary>
        /// This is the first of the three terms that JiafangAffirmValue adds. A change here moves
        /// JiafangAffirmValue and JiaFangShouldPayValue on their next read, but not the stored
        /// SelfValue.
        /// </summary>
        public double JiafangProjectValue
        {

            get { return _JiafangProjectValue; }
            set
            {
                if (CanWriteProperty("JiafangProjectValue"))
                    if (_JiafangProjectValue != value)
                    {
                        _JiafangProjectValue = value;
                        PropertyHasChanged("JiafangProjectValue");
                    }
            }
        }

        private double _JiafangCompensationValue = 0;
        /// <summary>
        /// 甲方确认索赔
        /// </summary>
        public double JiafangCompensationValue
        {
            get { return _JiafangCompensationValue; }
            set
            {
                if (CanWriteProperty("JiafangCompensationValue"))
                    if (_JiafangCompensationValue != value)
                    {
                        _JiafangCompensationValue = value;
                        PropertyHasChanged("JiafangCompensationValue");
                    }
            }
        }

        private double _JiafangChangeValue = 0;
        /// <summary>
        /// 甲方确认变更
        /// </summary>
        public double JiafangChangeValue
        {
            get { return _JiafangChangeValue; }
            set
            {
                if (CanWriteProperty("JiafangChangeValue"))
                    if (_JiafangChangeValue != value)
                    {
                        _JiafangChangeValue = value;
                        PropertyHasChanged("JiafangChangeValue");
                    }
            }
        }

        private double _JiaFangAffirmValue = 0;
        /// <summary>
        /// 甲方确认产值
        /// </summary>
        [PropertyBind("甲方确认产值", 100, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public double JiafangAffirmValue
        {
            // Owner-confirmed output adds the owner-confirmed project value, change value and
            // claim value. The owner-designated subcontract amount is not part of it.
            get { return _JiafangProjectValue + JiafangChangeValue + JiafangCompensationValue; }
        }

        /// <summary>
        /// MatMoney, TaxMoney, QualityMoney, PreMoney and OtherMoney are the five deductions that
        /// SubMoney adds up. Each one uses the rights check and the equality check.
        /// </summary>
        private double _MatMoney = 0;
        /// <summary>
        /// 材料款
        /// </summary>
        public double MatMoney
        {
            get { return _MatMoney; }
            set
            {
                if (CanWriteProperty("MatMoney"))
                    if (_MatMoney != value)
                    {
                        _MatMoney = value;
                        PropertyHasChanged("MatMoney");
                    }
            }
        }

        private double _TaxMoney = 0;
        /// <summary>
        /// 税金
        /// </summary>
        public double TaxMoney
        {
            get { return _TaxMoney; }
            set
            {
                if (CanWriteProperty("TaxMoney"))
                    if (_TaxMoney != value)
                    {
                        _TaxMoney = value;
                        PropertyHasChanged("TaxMoney");
                    }
            }
        }

        private double _QualityMoney = 0;
        /// <summary>
        /// 质量金
        /// </summary>
        public double QualityMoney
        {
            get { return _QualityMoney; }
            set
            {
                if (CanWriteProperty("QualityMoney"))
                    if (_QualityMoney != value)
                    {
                        _QualityMoney = value;
                        PropertyHasChanged("QualityMoney");
                    }
            }
        }

        private double _PreMoney = 0;
        /// <summary>
        /// 预付款
        /// </summary>
        public double PreMoney
        {
            get { return _PreMoney; }
            set
            {
                if (CanWriteProperty("PreMoney"))
                    if (_PreMoney != value)
                    {
                        _PreMoney = value;
                        PropertyHasChanged("PreMoney");
                    }
            }
        }

        private double _OtherMoney = 0;
        /// <summary>
        /// 其他款
        /// </summary>
        public double OtherMoney
        {
            get { return _OtherMoney; }
            set
            {
                if (CanWriteProperty("OtherMoney"))
                    if (_OtherMoney != value)
                    {
                        _OtherMoney = value;
                        PropertyHasChanged("OtherMoney");
                    }
            }
        }

        /// <summary>
        /// Only the SubMoney getter writes or reads this field. It holds the subtotal from the last
        /// read, not a live value.
        /// </summary>
        private double _SubMoney = 0;
        /// <summary>
        /// 扣款小计
        /// </summary>
        [PropertyBind("扣款小计", 90, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public double SubMoney
        {
            // For example, PreMoney 10, QualityMoney 5 and 0 for the other three give a subtotal
            // of 15.
            get
            {
                // The subtotal is recomputed on every read from the five deductions, and the
                // cached field is overwritten each time.
                _SubMoney = PreMoney + QualityMoney + MatMoney + TaxMoney + OtherMoney;
                return _SubMoney;
            }
        }
        private double _JiaFangShouldPayValue = 0;

        /// <summary>
        /// This value is read-only and not stored. It is bound and summed as the "本期完成产值" column,
        /// and the JiafangFenbaoValue setter reads it to derive SelfValue.
        /// </summary>
        [PropertyBind("本期完成产值", 120, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public double JiaFangShouldPayValue
        {
            get
            {
                // Current-period output is owner-confirmed output minus deductions. For example,
                // 135 − 15 gives 120, and the result can go negative.
                return JiafangAffirmValue - SubMoney;
            }
        }

        private double _JiafangFenbaoValue = 0;

        /// <summary>
        /// 甲指分包
        /// </summary>
        [PropertyBind("其中：甲指分包", 100, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public double JiafangFenbaoValue
        {
            get { return _JiafangFenbaoValue; }
            set
            {
                // Example: confirmed output of 135 and deductions of 15 make JiaFangShouldPayValue
                // 120. Setting this property to 30 then stores 30 and sets SelfValue to 90.
                // Setting 30 again does nothing because the values are equal, and a denied write
                // changes neither field.
                if (CanWriteProperty("JiafangFenbaoValue"))
                    if (_JiafangFenbaoValue != value)
                    {
                        _JiafangFenbaoValue = value;

                        // The self-performed value is derived only when this setter changes the
                        // value, using the totals at that moment. If a confirmed value or a
                        // deduction changes later, SelfValue is not recomputed. It is assigned to
                        // the field directly, so no change notification is raised for SelfValue.
                        _SelfValue = JiaFangShouldPayValue - value;

                        PropertyHasChanged("JiafangFenbaoValue");
                    }
            }
        }

        private double _SelfValue = 0;

        /// <summary>
        /// 自营产值
        /// </summary>
        [PropertyBind("其中：自营产值", 100, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public double SelfValue
        {
            get { return _SelfValue; }
            set
            {
                // A write here replaces the value derived by the JiafangFenbaoValue setter. The
                // next change of JiafangFenbaoValue replaces it again, so whichever of the two
                // writes comes later wins.
                if (CanWriteProperty("SelfValue"))
                    if (_SelfValue != value)
                    {
                        _SelfValue = value;
                        PropertyHasChanged("SelfValue");
                    }
            }
        }

        private string _ScheduleDescription = "";
        /// <summary>
        /// 本月完成进度说明
        /// </summary>
        [PropertyBind("进度说明", 100, true, Align = ColumnAlign.Left)]
        [Summary(SummaryType.Sum, "")]
        public string ScheduleDescription
        {
            get { return _ScheduleDescription; }
            set
            {
                if (CanWriteProperty("ScheduleDescription"))
                    if (_ScheduleDescription != value)
                    {
                        _ScheduleDescription = value;
                        PropertyHasChanged("ScheduleDescription");
                    }
            }
        }

        private string _DealMeasure = "";
        /// <summary>
        /// 处理措施
        /// </summary>
        public string DealMeasure
        {
            get { return _DealMeasure; }
            set
            {
                if (CanWriteProperty("DealMeasure"))
                    if (_DealMeasure != value)
                    {
                        _DealMeasure = value;
                        PropertyHasChanged("DealMeasure");
                    }
            }
        }

        private string _Cause = "";
        /// <summary>
        /// 原因
        /// </summary>
        public string Cause
        {
            get { return _Cause; }
            set
            {
                if (CanWriteProperty("Cause"))
                    if (_Cause != value)
                    {
                        _Cause = value;
                        PropertyHasChanged("Cause");
                    }
            }
        }

        private string _Memo = "";
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, Align = ColumnAlign.Left)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (CanWriteProperty("Memo"))
                    if (_Memo != value)
                    {
                        _Memo = value;
                        PropertyHasChanged("Memo");
                    }
            }
        }

        private string _CheckMan = "";
        /// <summary>
        /// 成本预算员审核人
        /// </summary>
        public string CheckMan
        {
            get { return _CheckMan; }
            set
            {
                // This setter does not check CanWriteProperty.
                if (_CheckMan != value)
                {
                    _CheckMan = value;

                    PropertyHasChanged("CheckMan");
                }

            }
        }
        #endregion
    }
}
