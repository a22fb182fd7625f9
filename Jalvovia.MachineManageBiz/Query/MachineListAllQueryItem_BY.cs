/*
 * Carries one row of the machine ledger report as a CSLA child object, with captions attached
 * through PropertyBind. Every property follows one pattern: the setter compares the new value with
 * the stored one and, only on a real change, stores it and calls PropertyHasChanged with the
 * property's name. Re-assigning an equal value therefore neither marks the row dirty nor raises a
 * change event. The identifiers PrjId, MatID and FactoryID carry no PropertyBind attribute, while
 * the twenty other properties do, with their last argument running from 1 to 20 in declaration
 * order.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械台账报表的一行(在册及报废机械)
    /// </summary>
    [Serializable]
    public class MachineListAllQueryItem_BY : BaseInfoBiz<MachineListAllQueryItem_BY>
    {
        /// <summary>
        /// As a child object it is meant to be held and saved through a parent collection, and CSLA
        /// refuses a direct Save on it.
        /// </summary>
        public MachineListAllQueryItem_BY()
        {
            MarkAsChild();
        }

        /// <summary>
        /// String fields start as empty strings rather than null, so a row that was never filled
        /// from data still compares and displays as blank text.
        /// </summary>
        private string _PrjId = "";
        public string PrjId
        {
            get { return _PrjId; }
            set
            {
                if (_PrjId != value)
                {
                    _PrjId = value;
                    // PropertyHasChanged receives the property name as a string literal, so
                    // renaming a property means renaming this literal too; otherwise notifications
                    // name a member that no longer exists.
                    PropertyHasChanged("PrjId");
                }
            }
        }

        private string _PrjName = "";
        [PropertyBind("所在项目", 120, true, 1)]
        public string PrjName
        {
            get { return _PrjName; }
            set
            {
                if (_PrjName != value)
                {
                    _PrjName = value;
                    PropertyHasChanged("PrjName");
                }
            }
        }

        private string _MatID = "";
        public string MatID
        {
            get { return _MatID; }
            set
            {
                if (_MatID != value)
                {
                    _MatID = value;
                    PropertyHasChanged("MatID");
                }
            }
        }

        private string _MatCode = "";
        [PropertyBind("设备编号", 80, true, 2)]
        public string MatCode
        {
            get { return _MatCode; }
            set
            {
                if (_MatCode != value)
                {
                    _MatCode = value;
                    PropertyHasChanged("MatCode");
                }
            }
        }

        private string _MatName = "";
        [PropertyBind("设备名称", 100, true, 3)]
        public string MatName
        {
            get { return _MatName; }
            set
            {
                if (_MatName != value)
                {
                    _MatName = value;
                    PropertyHasChanged("MatName");
                }
            }
        }

        private string _MatType = "";
        [PropertyBind("规格型号", 80, true, 4)]
        public string MatType
        {
            get { return _MatType; }
            set
            {
                if (_MatType != value)
                {
                    _MatType = value;
                    PropertyHasChanged("MatType");
                }
            }
        }

        private string _MatUnit = "";
        [PropertyBind("单位", 60, true, 5)]
        public string MatUnit
        {
            get { return _MatUnit; }
            set
            {
                if (_MatUnit != value)
                {
                    _MatUnit = value;
                    PropertyHasChanged("MatUnit");
                }
            }
        }

        private string _MatClass = "";
        [PropertyBind("类别", 80, true, 6)]
        public string MatClass
        {
            get { return _MatClass; }
            set
            {
                if (_MatClass != value)
                {
                    _MatClass = value;
                    PropertyHasChanged("MatClass");
                }
            }
        }

        private string _Factory = "";
        [PropertyBind("生产厂家", 100, true, 7)]
        public string Factory
        {
            get { return _Factory; }
            set
            {
                if (_Factory != value)
                {
                    _Factory = value;
                    PropertyHasChanged("Factory");
                }
            }
        }

        private string _FactoryID = "";
        public string FactoryID
        {
            get { return _FactoryID; }
            set
            {
                if (_FactoryID != value)
                {
                    _FactoryID = value;
                    PropertyHasChanged("FactoryID");
                }
            }
        }

        /// <summary>
        /// The factory date is held as text, so it is kept in whatever format it was given and no
        /// empty-date handling applies, unlike InDate and OutDate.
        /// </summary>
        private string _FactoryMonth = "";
        [PropertyBind("出厂日期", 80, true, 8)]
        public string FactoryMonth
        {
            get { return _FactoryMonth; }
            set
            {
                if (_FactoryMonth != value)
                {
                    _FactoryMonth = value;
                    PropertyHasChanged("FactoryMonth");
                }
            }
        }

        /// <summary>
        /// Numeric fields default to 0, so a missing weight, original value or net value reads as
        /// zero rather than as absent.
        /// </summary>
        private decimal _Weight = 0;
        [PropertyBind("重量", 60, true, 9)]
        public decimal Weight
        {
            get { return _Weight; }
            set
            {
                if (_Weight != value)
                {
                    _Weight = value;
                    PropertyHasChanged("Weight");
                }
            }
        }

        /// <summary>
        /// Power is text rather than a number, so a value written with units can be stored as
        /// given.
        /// </summary>
        private string _Power = "";
        [PropertyBind("功率", 60, true, 10)]
        public string Power
        {
            get { return _Power; }
            set
            {
                if (_Power != value)
                {
                    _Power = value;
                    PropertyHasChanged("Power");
                }
            }
        }

        private string _Address = "";
        [PropertyBind("存放地点", 100, true, 11)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (_Address != value)
                {
                    _Address = value;
                    PropertyHasChanged("Address");
                }
            }
        }

        /// <summary>
        /// CheckDate is also text here, and the setter's != is an ordinal string comparison, so two
        /// differently written forms of one date count as a change.
        /// </summary>
        private string _CheckDate = "";
        [PropertyBind("检定日期", 80, true, 12)]
        public string CheckDate
        {
            get { return _CheckDate; }
            set
            {
                if (_CheckDate != value)
                {
                    _CheckDate = value;
                    PropertyHasChanged("CheckDate");
                }
            }
        }

        /// <summary>
        /// UnitName is kept apart from PrjName: the captions mark one as the owning unit and the
        /// other as the project where the machine is.
        /// </summary>
        private string _UnitName = "";
        [PropertyBind("所属单位", 100, true, 13)]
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

        /// <summary>
        /// Decimal equality ignores trailing zeros, so assigning 1.50 over 1.5 is not a change and
        /// raises no notification.
        /// </summary>
        private decimal _OriginalValue = 0;
        [PropertyBind("原值", 80, true, 14)]
        public decimal OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                if (_OriginalValue != value)
                {
                    _OriginalValue = value;
                    PropertyHasChanged("OriginalValue");
                }
            }
        }

        /// <summary>
        /// NowValue is independent of OriginalValue; nothing in this class derives one from the
        /// other.
        /// </summary>
        private decimal _NowValue = 0;
        [PropertyBind("净值", 80, true, 15)]
        public decimal NowValue
        {
            get { return _NowValue; }
            set
            {
                if (_NowValue != value)
                {
                    _NowValue = value;
                    PropertyHasChanged("NowValue");
                }
            }
        }

        /// <summary>
        /// ComeFrom is free text, and SelectMachineInfoListBiz describes its values as owned or
        /// rented.
        /// </summary>
        private string _ComeFrom = "";
        [PropertyBind("来源", 60, true, 16)]
        public string ComeFrom
        {
            get { return _ComeFrom; }
            set
            {
                if (_ComeFrom != value)
                {
                    _ComeFrom = value;
                    PropertyHasChanged("ComeFrom");
                }
            }
        }

        /// <summary>
        /// MatState carries the state as text; the idle-distribution query selects ledger rows by a
        /// column of the same name with the value 闲置.
        /// </summary>
        private string _MatState = "";
        [PropertyBind("状态", 60, true, 17)]
        public string MatState
        {
            get { return _MatState; }
            set
            {
                if (_MatState != value)
                {
                    _MatState = value;
                    PropertyHasChanged("MatState");
                }
            }
        }

        /// <summary>
        /// InDate and OutDate start as empty SmartDates, so a machine that has not left shows a
        /// blank exit date. The setter's != uses SmartDate's own comparison.
        /// </summary>
        private SmartDate _InDate = new SmartDate();
        [PropertyBind("进场日期", 80, true, 18)]
        public SmartDate InDate
        {
            get { return _InDate; }
            set
            {
                if (_InDate != value)
                {
                    _InDate = value;
                    PropertyHasChanged("InDate");
                }
            }
        }

        private SmartDate _OutDate = new SmartDate();
        [PropertyBind("退场日期", 80, true, 19)]
        public SmartDate OutDate
        {
            get { return _OutDate; }
            set
            {
                if (_OutDate != value)
                {
                    _OutDate = value;
                    PropertyHasChanged("OutDate");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 20)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
