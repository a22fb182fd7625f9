// Used by FenbaoItemInfo, FenbaoItemInfoEx, FenbaoItemFinishedInfo, FenbaoItemFinalFinishedInfo
// and FenbaoItemFinishedInfo_Lw: the fields that every subcontract item row shares.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Tree-row base holding the text fields and the amount, price and total of a subcontract item.
    /// Each setter writes the field and calls PropertyHasChanged only when the value differs, so
    /// reassigning equal values keeps the row clean.
    /// </summary>
    [Serializable()]
    public class BaseFenbaoItemInfo<T> : ModifyTreeInfo<T> where T : BaseFenbaoItemInfo<T>
    {
        /// <summary>
        /// String fields start as empty strings rather than null.
        /// </summary>
        private string _ResId = "";
        public string ResId
        {
            get { return _ResId; }
            set
            {
                if (_ResId != value)
                {
                    _ResId = value;
                    PropertyHasChanged("ResId");
                }
            }
        }

        private string _ResType = "";
        public string ResType
        {
            get { return _ResType; }
            set
            {
                if (_ResType != value)
                {
                    _ResType = value;
                    PropertyHasChanged("ResType");
                }
            }
        }

        private string _Units = "";
        public string Units
        {
            get { return _Units; }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    PropertyHasChanged("Units");
                }
            }
        }

        private string _WorkContent = "";
        public string WorkContent
        {
            get { return _WorkContent; }
            set
            {
                if (_WorkContent != value)
                {
                    _WorkContent = value;
                    PropertyHasChanged("WorkContent");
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

        private string _PaperClass = "";
        /// <summary>
        /// The Paper fields from PaperClass to PaperSection are virtual, so a derived row can
        /// override them; PaperId, MaxVersion and DataFrom are not.
        /// </summary>
        public virtual string PaperClass
        {
            get { return _PaperClass; }
            set
            {
                if (_PaperClass != value)
                {
                    _PaperClass = value;
                    PropertyHasChanged("PaperClass");
                }
            }
        }

        private string _PaperCode = "";
        public virtual string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                if (_PaperCode != value)
                {
                    _PaperCode = value;
                    PropertyHasChanged("PaperCode");
                }
            }
        }

        private string _PaperName = "";
        public virtual string PaperName
        {
            get { return _PaperName; }
            set
            {
                if (_PaperName != value)
                {
                    _PaperName = value;
                    PropertyHasChanged("PaperName");
                }
            }
        }

        private string _PaperChangeNo = "";
        public virtual string PaperChangeNo
        {
            get { return _PaperChangeNo; }
            set
            {
                if (_PaperChangeNo != value)
                {
                    _PaperChangeNo = value;
                    PropertyHasChanged("PaperChangeNo");
                }
            }
        }

        private string _PaperVersion = "";
        public virtual string PaperVersion
        {
            get { return _PaperVersion; }
            set
            {
                if (_PaperVersion != value)
                {
                    _PaperVersion = value;
                    PropertyHasChanged("PaperVersion");
                }
            }
        }

        private string _PaperSection = "";
        public virtual string PaperSection
        {
            get { return _PaperSection; }
            set
            {
                if (_PaperSection != value)
                {
                    _PaperSection = value;
                    PropertyHasChanged("PaperSection");
                }
            }
        }

        private string _PaperId = "";
        public string PaperId
        {
            get { return _PaperId; }
            set
            {
                if (_PaperId != value)
                {
                    _PaperId = value;
                    PropertyHasChanged("PaperId");
                }
            }
        }

        private string _MaxVersion = "";
        public string MaxVersion
        {
            get { return _MaxVersion; }
            set
            {
                if (_MaxVersion != value)
                {
                    _MaxVersion = value;
                    PropertyHasChanged("MaxVersion");
                }
            }
        }

        private string _DataFrom = "";
        public string DataFrom
        {
            get { return _DataFrom; }
            set
            {
                if (_DataFrom != value)
                {
                    _DataFrom = value;
                    PropertyHasChanged("DataFrom");
                }
            }
        }

        /// <summary>
        /// Protected, so derived rows can set amount, price and total directly, without the
        /// recomputation and change notification done by the setters.
        /// </summary>
        protected double _Amount = 0;
        protected double _Price = 0;
        protected double _TotalPrice = 0;

        public virtual double Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    // The total follows quantity times price, rounded to two places. For example,
                    // Amount 3 with Price 1.333 gives 3.999, stored as 4.00. Only the change to
                    // Amount is reported; the new total is written straight to its field.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Amount");
                }
            }
        }

        public virtual double Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    // The same recomputation from the price side, so changing either Amount or
                    // Price replaces any total entered by hand.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Price");
                }
            }
        }

        public virtual double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                // The comparison uses the unrounded value. With 10.00 stored, setting 10.004
                // counts as a change, stores 10.00 and still calls PropertyHasChanged.
                if (_TotalPrice != value)
                {
                    // Math.Round here uses its default midpoint-to-even rounding. A total set this
                    // way leaves Amount and Price unchanged, so it holds only until one of them
                    // changes again.
                    _TotalPrice = Math.Round(value, 2);
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
    }
}
