/*
 * A ration (quota) item that adds unit, quantity, unit price and memo to its base type. Each
 * setter stores the new value and calls PropertyHasChanged only when it differs from the current
 * one.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 定额：编码、名称、单位、工程量、单价和备注
    /// </summary>
    [Serializable]
    public class RationInfo : ModifyCodeInfo<RationInfo>
    {
        string _Units;
        /// <summary>
        /// Amount and Price start at 0, so a new item totals nothing until both are set.
        /// </summary>
        double _Amount = 0;
        double _Price = 0;
        string _Memo;
        [PropertyBind("单位", 60, true, 3)]
        public string Units
        {
            get { return _Units; }
            set
            {
                // Reassigning the same text, for example "m3" over "m3", or null over null, skips
                // PropertyHasChanged, because string != compares by value.
                if (_Units != value)
                {
                    _Units = value;
                    this.PropertyHasChanged("Units");
                }
            }
        }
        [PropertyBind("工程量", 80, true, 4)]
        public double Amount
        {
            get { return _Amount; }
            set
            {
                // The doubles are compared exactly: 1.0 over 1.0 is no change, but a computed 0.1
                // + 0.2 replacing 0.3 counts as a change.
                if (_Amount != value)
                {
                    _Amount = value;
                    this.PropertyHasChanged("Amount");
                }
            }
        }
        [PropertyBind("单价", 80, true, 5)]
        public double Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    this.PropertyHasChanged("Price");
                }
            }
        }
        [PropertyBind("备注", 160, true, 9)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }
    }
}
