// Used by ZLMachineMonthBalanceInstanceBizEx1: one rented machine of a month balance
// (JS_ZLMachineMonthBalanceConfirm_Sub), priced by month, day or team as its BalanceType says.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Holds one machine line as bindable properties and derives its rent from six of them in
    /// TotalPrice; all other properties are only stored and reported.
    /// </summary>
    [Serializable()]
    public class ZLBalanceMachineItemEx : BaseInfoBiz<ZLBalanceMachineItemEx>
    {
        /// <summary>
        /// Every string field starts as an empty string, not null, so a fresh item reads "" for
        /// each text property; the setter still accepts null and stores it, since null differs from
        /// "".
        /// </summary>
        private string _BillId = "";
        public string BillId
        {
            get { return _BillId; }
            set
            {
                // Each setter follows this pattern: it stores the value and calls
                // PropertyHasChanged with the property's own name only when the value really
                // differs, so assigning the current value again makes no change call.
                if (_BillId != value)
                {
                    _BillId = value;
                    PropertyHasChanged("BillId");
                }
            }
        }

        private string _JxId = "";
        public string JxId
        {
            get { return _JxId; }
            set
            {
                if (_JxId != value)
                {
                    _JxId = value;
                    PropertyHasChanged("JxId");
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

        private string _UnitActivity = "";
        public string UnitActivity
        {
            get { return _UnitActivity; }
            set
            {
                if (_UnitActivity != value)
                {
                    _UnitActivity = value;
                    PropertyHasChanged("UnitActivity");
                }
            }
        }

        /// <summary>
        /// DateActivity and InOutDate are plain strings, so no date parsing or checking happens
        /// when they are set.
        /// </summary>
        private string _DateActivity = "";
        public string DateActivity
        {
            get { return _DateActivity; }
            set
            {
                if (_DateActivity != value)
                {
                    _DateActivity = value;
                    PropertyHasChanged("DateActivity");
                }
            }
        }

        private string _InOutDate = "";
        public string InOutDate
        {
            get { return _InOutDate; }
            set
            {
                if (_InOutDate != value)
                {
                    _InOutDate = value;
                    PropertyHasChanged("InOutDate");
                }
            }
        }

        private string _Memo = "";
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

        /// <summary>
        /// The initializer runs when the item is created, so BeginDate and EndDate start at
        /// midnight of the creation day; nothing in this class keeps EndDate at or after BeginDate.
        /// </summary>
        private DateTime _BeginDate = DateTime.Today;
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set
            {
                if (_BeginDate != value)
                {
                    _BeginDate = value;
                    PropertyHasChanged("BeginDate");
                }
            }
        }

        private DateTime _EndDate = DateTime.Today;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set
            {
                if (_EndDate != value)
                {
                    _EndDate = value;
                    PropertyHasChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// BalanceType and Flag start at 0 and are stored as given; no code in this class checks
        /// their range, and TotalPrice reads neither of them.
        /// </summary>
        private int _BalanceType = 0;
        public int BalanceType
        {
            get { return _BalanceType; }
            set
            {
                if (_BalanceType != value)
                {
                    _BalanceType = value;
                    PropertyHasChanged("BalanceType");
                }
            }
        }

        private int _Flag = 0;
        public int Flag
        {
            get { return _Flag; }
            set
            {
                if (_Flag != value)
                {
                    _Flag = value;
                    PropertyHasChanged("Flag");
                }
            }
        }

        /// <summary>
        /// TotalPrice does not read DisCountDays, so changing it leaves the total as it was.
        /// </summary>
        private double _DisCountDays = 0;
        public double DisCountDays
        {
            get { return _DisCountDays; }
            set
            {
                // Because doubles are compared with !=, setting NaN always counts as a change,
                // since NaN never equals itself; this holds for every double property here.
                if (_DisCountDays != value)
                {
                    _DisCountDays = value;
                    PropertyHasChanged("DisCountDays");
                }
            }
        }

        /// <summary>
        /// Amount times Price is the first term of TotalPrice; Amount1 times Price1 is the second.
        /// </summary>
        private double _Amount = 0;
        public double Amount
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

        private double _Price = 0;
        public double Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    PropertyHasChanged("Price");
                }
            }
        }

        /// <summary>
        /// Amount1 and Price1 start at 0, so on a line that uses only Amount and Price the second
        /// product adds nothing to the total.
        /// </summary>
        private double _Amount1 = 0;
        public double Amount1
        {
            get { return _Amount1; }
            set
            {
                if (_Amount1 != value)
                {
                    _Amount1 = value;
                    PropertyHasChanged("Amount1");
                }
            }
        }

        private double _Price1 = 0;
        public double Price1
        {
            get { return _Price1; }
            set
            {
                if (_Price1 != value)
                {
                    _Price1 = value;
                    PropertyHasChanged("Price1");
                }
            }
        }

        /// <summary>
        /// MovePrice and OtherPrice enter TotalPrice as flat additions, not multiplied by any
        /// quantity.
        /// </summary>
        private double _MovePrice = 0;
        public double MovePrice
        {
            get { return _MovePrice; }
            set
            {
                if (_MovePrice != value)
                {
                    _MovePrice = value;
                    PropertyHasChanged("MovePrice");
                }
            }
        }

        private double _OtherPrice = 0;
        public double OtherPrice
        {
            get { return _OtherPrice; }
            set
            {
                if (_OtherPrice != value)
                {
                    _OtherPrice = value;
                    PropertyHasChanged("OtherPrice");
                }
            }
        }

        /// <summary>
        /// 租赁费：按月(或按台班)数量×单价 + 按天数量×日单价 + 进出场费 + 其他费用
        /// </summary>
        public double TotalPrice
        {
            // Computed on each read and never stored, so it has no setter and no
            // PropertyHasChanged call of its own. Example: Amount 2, Price 3000.5, Amount1 5,
            // Price1 120, MovePrice 800, OtherPrice 0 gives 6001 + 600 + 800 = 7401. Math.Round
            // with two digits rounds exact midpoints to the even digit, so a raw 0.125 becomes
            // 0.12.
            get { return Math.Round(Amount * Price + Amount1 * Price1 + MovePrice + OtherPrice, 2); }
        }
    }
}
