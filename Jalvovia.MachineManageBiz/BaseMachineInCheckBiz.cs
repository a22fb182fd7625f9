/*
 * Generic base for machine check records. It adds a lease type with display text, check items and
 * result, remarks, in and out dates, and monthly and move fees to the machine fields of
 * BaseMachineInstanceBiz. It builds the record's instance name from FunName and MatName, and its
 * keyword from UnitName and ContractCode. Every setter except JXID's calls PropertyHasChanged only
 * when the value really differs. An other-fees list comes from derived classes through
 * GetSublistProperty, and reading SubList hooks that list's ListChanged to OnSubListChanged, which
 * derived classes override to react to edits.
 */
using System;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data; 

namespace Jalvovia.MachineManageBiz
{
    [Serializable]
    public class BaseMachineInCheckBiz<T> : BaseMachineInstanceBiz<T>, IContract, IUnit, IMonth where T : BaseMachineInCheckBiz<T>
    {
        /// <summary>
        /// Defaults to 1, so a new record shows the 外部承租 text in SZLType until the lease type is
        /// set otherwise.
        /// </summary>
        private int _ZLType = 1;
        //租赁类型
        public int ZLType
        {
            get { return _ZLType; }
            set 
            {
                if (_ZLType != value)
                {
                    _ZLType = value; 
                    PropertyHasChanged("ZLType");
                }
            }
        }
        /// <summary>
        /// Maps ZLType to display text: 1 gives 外部承租, 0 gives 内部租赁, and any other value, such as 2,
        /// gives an empty string.
        /// </summary>
        public string SZLType
        {
            get {
                if (ZLType == 1) return "外部承租";
                if (ZLType == 0) return "内部租赁";
                return "";
            }
        
        }
        private string _JXID=string.Empty;

        public string JXID
        {
            get { return _JXID; }
            // Unlike the other setters, this one calls no PropertyHasChanged, so assigning JXID
            // alone does not mark the object as changed.
            set { _JXID = value; 
            }
        }
        private string _checkItems = "";
        /// <summary>
        /// 主要检查项目
        /// </summary>
        public string CheckItems
        {
            get { return _checkItems; }
            set 
            {
                if (_checkItems != value)
                {
                    _checkItems = value;
                    PropertyHasChanged("CheckItems");
                }
            }
        }

        Csla.SmartDate _inDate;

        public Csla.SmartDate InDate
        {
            get {
                // An unset date is reported as today's short date string, converted implicitly to
                // a SmartDate, while the field itself stays empty until the setter runs.
                if (_inDate.IsEmpty)
                {
                    return DateTime.Now.ToShortDateString();
                }
                else
                {
                    return _inDate;
                }
            }
            set {
                // The comparison uses the raw field, not the getter, so assigning today's date to
                // an empty field still counts as a change and raises the notification.
                if (_inDate != value) 
                {
                    _inDate = value;
                    PropertyHasChanged("InDate");
                }      
            }
        }

        Csla.SmartDate _outDate;

        public Csla.SmartDate OutDate
        {
            get
            {
                // Same fallback as InDate: while both are unset, InDate and OutDate read as the
                // same day, today.
                if (_outDate.IsEmpty)
                {
                    return DateTime.Now.ToShortDateString();
                }
                else
                {
                    return _outDate;
                }
            }
            set
            {
                if (_outDate != value)
                {
                    _outDate = value;
                    PropertyHasChanged("OutDate");
                }
            }
        }

        private string _checkResult = "";
        /// <summary>
        /// 检查结论
        /// </summary>
        public string CheckResult
        {
            get { return _checkResult; }
            set 
            {
                if (_checkResult != value)
                {
                    _checkResult = value;
                    PropertyHasChanged("CheckResult");
                }
            }
        }
        private string _demo = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Demo
        {
            get { return _demo; }
            set 
            {
                if (_demo != value)
                {
                    _demo = value;
                    PropertyHasChanged("Demo");
                }
            }
        }
        /// <summary>
        /// Starts at 0 rather than null; the lifted != comparison treats null and 0 as different,
        /// so setting null over 0 marks a change.
        /// </summary>
        private decimal? _monthFee = 0;
        /// <summary>
        /// 月租费
        /// </summary>
        public decimal? MonthFee
        {
            get { return _monthFee; }
            set 
            {
                if (_monthFee != value) { 
                    _monthFee=value;
                    PropertyHasChanged("MonthFee");
                }
            }
        }
        private decimal? _moveFee = 0;
        /// <summary>
        /// 进出场费
        /// </summary>
        public decimal? MoveFee
        {
            get { return _moveFee; }
            set
            {
                if (_moveFee != value)
                {
                    _moveFee = value;
                    PropertyHasChanged("MoveFee");
                }
            }
        }
       

        /// <summary>
        /// 其他费用子表，由派生类提供；子表变化时调用 OnSubListChanged
        /// </summary>
        public OtherMoneyInfoListBiz SubList
        {
            get
            {
                // The base hook returns null unless a derived class overrides it, and a null list
                // is returned without subscribing.
                OtherMoneyInfoListBiz list = GetSublistProperty();
                if (list != null)
                {
                    // Unhooking before hooking keeps exactly one subscription however often
                    // SubList is read, so OnSubListChanged runs once per list change, not once per
                    // earlier read.
                    list.ListChanged -= OnSubListChanged;
                    list.ListChanged += OnSubListChanged;
                }
                return list;
            }
        }

        protected virtual OtherMoneyInfoListBiz GetSublistProperty()
        {
            return null;
        }

        /// <summary>
        /// Empty by default; a derived class that supplies a list through GetSublistProperty
        /// overrides this to react to that list's changes.
        /// </summary>
        protected virtual void OnSubListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
        }

        protected override string GetDefaultInstanceName()
        {
            // With FunName Check and MatName Crane, the result is Check[Crane]; an empty MatName
            // leaves empty brackets, as in Check[].
            return FunName + "[" + MatName + "]";

        }

        protected override string GetDefaultKeyWord()
        {
            // Unit comes first, then contract: unit U1 and contract C-01 give [U1][C-01].
            return "[" + this.UnitName + "][" + ContractCode + "]";

        }
    }
}
