/*
 * Carries one line of a test instrument transfer as a CSLA child object. Each setter stores the
 * value and calls PropertyHasChanged with the property name only when the value differs, so
 * assigning an equal value leaves the line clean. MListID and MatID have no PropertyBind
 * attribute; the other fifteen properties have one, with last arguments running from 1 to 15.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器调拨明细：MListID 为仪器台账记录
    /// </summary>
    [Serializable]
    public class SYEquipmentTransferInfoBiz : BaseInfoBiz<SYEquipmentTransferInfoBiz>
    {
        /// <summary>
        /// As a child object it is saved through its parent collection, and CSLA refuses a direct
        /// Save on it.
        /// </summary>
        public SYEquipmentTransferInfoBiz()
        {
            MarkAsChild();
        }

        /// <summary>
        /// String fields begin as empty strings, so text that was never loaded reads as blank
        /// rather than null.
        /// </summary>
        private string _MListID = "";
        public string MListID
        {
            get { return _MListID; }
            set
            {
                if (_MListID != value)
                {
                    _MListID = value;
                    // The name passed to PropertyHasChanged is a literal, so renaming a property
                    // requires renaming this string as well.
                    PropertyHasChanged("MListID");
                }
            }
        }

        /// <summary>
        /// UniqueCode and MatCode are separate fields, captioned unique number and number, and the
        /// binding order puts UniqueCode first.
        /// </summary>
        private string _UniqueCode = "";
        [PropertyBind("唯一编号", 80, true, 1)]
        public string UniqueCode
        {
            get { return _UniqueCode; }
            set
            {
                if (_UniqueCode != value)
                {
                    _UniqueCode = value;
                    PropertyHasChanged("UniqueCode");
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
        [PropertyBind("编号", 80, true, 2)]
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
        [PropertyBind("名称", 100, true, 3)]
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
        [PropertyBind("型号", 80, true, 4)]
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

        private string _MatCategory = "";
        [PropertyBind("类别", 80, true, 5)]
        public string MatCategory
        {
            get { return _MatCategory; }
            set
            {
                if (_MatCategory != value)
                {
                    _MatCategory = value;
                    PropertyHasChanged("MatCategory");
                }
            }
        }

        /// <summary>
        /// Precision is kept as text, so it is stored as given and never parsed.
        /// </summary>
        private string _MatPrecision = "";
        [PropertyBind("精度", 60, true, 6)]
        public string MatPrecision
        {
            get { return _MatPrecision; }
            set
            {
                if (_MatPrecision != value)
                {
                    _MatPrecision = value;
                    PropertyHasChanged("MatPrecision");
                }
            }
        }

        private string _MatOutCode = "";
        [PropertyBind("出厂编号", 80, true, 7)]
        public string MatOutCode
        {
            get { return _MatOutCode; }
            set
            {
                if (_MatOutCode != value)
                {
                    _MatOutCode = value;
                    PropertyHasChanged("MatOutCode");
                }
            }
        }

        private string _MatFactory = "";
        [PropertyBind("生产厂家", 100, true, 8)]
        public string MatFactory
        {
            get { return _MatFactory; }
            set
            {
                if (_MatFactory != value)
                {
                    _MatFactory = value;
                    PropertyHasChanged("MatFactory");
                }
            }
        }

        /// <summary>
        /// UseDate and CheckDate start as empty SmartDates, so an instrument without a start date
        /// or calibration date shows a blank date rather than a default calendar value.
        /// </summary>
        private SmartDate _UseDate = new SmartDate();
        [PropertyBind("启用日期", 80, true, 9)]
        public SmartDate UseDate
        {
            get { return _UseDate; }
            set
            {
                if (_UseDate != value)
                {
                    _UseDate = value;
                    PropertyHasChanged("UseDate");
                }
            }
        }

        /// <summary>
        /// Amount and CheckCycle are whole numbers that default to 0. A quantity of 0 is accepted
        /// because the setter applies no range check.
        /// </summary>
        private int _Amount = 0;
        [PropertyBind("数量", 60, true, 10)]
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
        /// CheckCycle is stored only as a number; this class does not combine it with CheckDate to
        /// work out a next calibration date.
        /// </summary>
        private int _CheckCycle = 0;
        [PropertyBind("检定周期", 60, true, 11)]
        public int CheckCycle
        {
            get { return _CheckCycle; }
            set
            {
                if (_CheckCycle != value)
                {
                    _CheckCycle = value;
                    PropertyHasChanged("CheckCycle");
                }
            }
        }

        private SmartDate _CheckDate = new SmartDate();
        [PropertyBind("检定日期", 80, true, 12)]
        public SmartDate CheckDate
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
        /// UseYear is a decimal, so a fractional service life such as 2.5 years can be held.
        /// </summary>
        private decimal _UseYear = 0;
        [PropertyBind("使用年限", 60, true, 13)]
        public decimal UseYear
        {
            get { return _UseYear; }
            set
            {
                if (_UseYear != value)
                {
                    _UseYear = value;
                    PropertyHasChanged("UseYear");
                }
            }
        }

        /// <summary>
        /// No total field exists here. A line value, such as 3 units at 120.00 making 360.00, has
        /// to be computed from Amount and Price.
        /// </summary>
        private decimal _Price = 0;
        [PropertyBind("单价", 80, true, 14)]
        public decimal Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    // Decimal comparison ignores scale, so assigning 120.00 over 120 is not
                    // treated as a change.
                    PropertyHasChanged("Price");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 15)]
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
