/*
 * Generic base for resource cost lines holding a unit, a consumption amount, a unit price, a total
 * price and a type flag. The flag defaults to 1 with display name 材料. Amount, Price and TotalPrice
 * are linked: setting Amount or Price recomputes the total, and setting TotalPrice works the price
 * back from the amount. The result therefore depends on the order in which the three are assigned.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

 
namespace Jalvovia.CostAndPreBalanceBiz
{
    //概算
    [Serializable()]
    public class BaseResInfo<T> : ModifyCodeInfo<T> where T : BaseResInfo<T>
    {
        #region 属性

        private string _Units = "";
        private double _Amount = 0.0;
        private double _Price = 0.0;
        private double _TotalPrice = 0.0;

        /// <summary>
        /// Flag and FlagName are stored separately; setting one never updates the other.
        /// </summary>
        private int _Flag = 1;
        private string _FlagName = "材料";

        [PropertyBind("计量单位", 100, true, 3)]
        [PropertyReadOnly]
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
        [PropertyBind("消耗量", 100, true, 4)]
        public double Amount
        {
            get { return _Amount; }
            set
            {
                // The total is recomputed without rounding, and only an Amount change is
                // announced, even when the value is unchanged.
                _Amount = value;

                _TotalPrice = _Amount * _Price;
                PropertyHasChanged("Amount");
            }
        }
        [PropertyBind("单价(元)", 100, true, 5)]
        public double Price
        {
            get { return _Price; }
            set
            {
                _Price = value;

                // Unlike the Amount setter, the total is rounded to 2 decimals here; for example
                // Amount 3 and Price 0.333 give 1.0.
                _TotalPrice = System.Math.Round(_Amount * _Price ,2);

                PropertyHasChanged("Price");
            }
        }
        [PropertyBind("合价(元)", 100, true, 6)]
        [Summary(SummaryType.Sum, "")]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    // The price is derived only when Amount is nonzero; for example total 10 with
                    // amount 4 gives price 2.5, while with amount 0 the old price stays.
                    if (_Amount != 0)
                        _Price = System.Math.Round(_TotalPrice / _Amount, 2);

                    PropertyHasChanged("TotalPrice");
                }
            }
        }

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
        #endregion
    }
}
