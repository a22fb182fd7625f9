// Used by BuildRationResInfo: a resource (labour, material, machine) of a construction ration:
// amount, unit price and their total.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// A ration resource row keyed by code. It holds ids, unit, a Flag with its name, type and
    /// memo, plus amount, unit price and their total. Each setter raises PropertyHasChanged only
    /// when the value differs.
    /// </summary>
    [Serializable()]
    public class CustomRationResInfo<T> : ModifyCodeInfo<T> where T : CustomRationResInfo<T>
    {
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

        /// <summary>
        /// Flag and FlagName are set separately; nothing here keeps the name matching the number.
        /// </summary>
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

        private string _FlagName = "";
        public string FlagName
        {
            get { return _FlagName; }
            set
            {
                if (_FlagName != value)
                {
                    _FlagName = value;
                    PropertyHasChanged("FlagName");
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
        /// These fields are protected, so derived types can read or write them directly, bypassing
        /// the setters' recomputation and change notice.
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
                    // Amount and Price each recompute TotalPrice as their product rounded to two
                    // places; e.g. 3.5 × 12.345 = 43.2075 gives 43.21. Only the Amount notice is
                    // raised, not one for TotalPrice.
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
                    // Same recomputation as in Amount; only the Price notice is raised.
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
                if (_TotalPrice != value)
                {
                    // A value set directly stands until Amount or Price changes again; then the
                    // product replaces it.
                    _TotalPrice = Math.Round(value, 2);
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
    }
}
