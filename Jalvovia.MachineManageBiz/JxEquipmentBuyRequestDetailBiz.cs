/*
 * One row of a purchase-request detail result. MID has no PropertyBind, while the ten bound
 * properties from Code to Memo carry ordinals 1 to 10 in declaration order. Fields start at "", 0
 * or a new SmartDate, and each setter assigns and calls PropertyHasChanged only when the new value
 * differs, so re-setting a loaded value leaves the row clean.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 购置申请明细查询结果的一行
    /// </summary>
    [Serializable]
    public class JxEquipmentBuyRequestDetailBiz : BaseInfoBiz<JxEquipmentBuyRequestDetailBiz>
    {
        /// <summary>
        /// MarkAsChild makes CSLA treat the row as a child, saved or deleted only through its
        /// parent collection, never on its own.
        /// </summary>
        public JxEquipmentBuyRequestDetailBiz()
        {
            MarkAsChild();
        }

        /// <summary>
        /// Starts as "" so reads return a non-null string unless a caller explicitly assigns null.
        /// </summary>
        private string _MID = "";
        public string MID
        {
            get { return _MID; }
            set
            {
                if (_MID != value)
                {
                    _MID = value;
                    PropertyHasChanged("MID");
                }
            }
        }

        private string _Code = "";
        [PropertyBind("申请单号", 80, true, 1)]
        public string Code
        {
            get { return _Code; }
            set
            {
                // The inequality test skips both assignment and PropertyHasChanged for an equal
                // value; the name string passed must match the property, or CSLA rules and change
                // events target the wrong property.
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }

        private string _PrjName = "";
        /// <summary>
        /// Bound with width argument 120, the widest in this class; PrjName, DeptName and ReportMan
        /// are plain strings with no check on content.
        /// </summary>
        [PropertyBind("项目名称", 120, true, 2)]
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

        private string _DeptName = "";
        [PropertyBind("申请部门", 100, true, 3)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (_DeptName != value)
                {
                    _DeptName = value;
                    PropertyHasChanged("DeptName");
                }
            }
        }

        private string _ReportMan = "";
        [PropertyBind("申请人", 80, true, 4)]
        public string ReportMan
        {
            get { return _ReportMan; }
            set
            {
                if (_ReportMan != value)
                {
                    _ReportMan = value;
                    PropertyHasChanged("ReportMan");
                }
            }
        }

        private string _Name = "";
        [PropertyBind("设备名称", 100, true, 5)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private string _Type = "";
        [PropertyBind("规格型号", 80, true, 6)]
        public string Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    PropertyHasChanged("Type");
                }
            }
        }

        /// <summary>
        /// An int, so fractional quantities cannot be held; it starts at 0 and no range check stops
        /// a negative amount.
        /// </summary>
        private int _Amount = 0;
        [PropertyBind("数量", 60, true, 7)]
        public int Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    PropertyHasChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Decimal equality compares values, so 1.0 and 1.00 count as equal and assigning one over
        /// the other does not mark the row changed.
        /// </summary>
        private decimal _PlanePrice = 0;
        [PropertyBind("计划单价", 80, true, 8)]
        public decimal PlanePrice
        {
            get { return _PlanePrice; }
            set
            {
                if (_PlanePrice != value)
                {
                    _PlanePrice = value;
                    PropertyHasChanged("PlanePrice");
                }
            }
        }

        /// <summary>
        /// Starts from new SmartDate(); the setter's != uses SmartDate's own comparison, so
        /// reassigning an equal date is a no-op.
        /// </summary>
        private SmartDate _PlaneDate = new SmartDate();
        [PropertyBind("计划日期", 80, true, 9)]
        public SmartDate PlaneDate
        {
            get { return _PlaneDate; }
            set
            {
                if (_PlaneDate != value)
                {
                    _PlaneDate = value;
                    PropertyHasChanged("PlaneDate");
                }
            }
        }

        private string _Memo = "";
        /// <summary>
        /// Last bound property, ordinal 10; same change guard as the others.
        /// </summary>
        [PropertyBind("备注", 100, true, 10)]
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
