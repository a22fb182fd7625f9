/*
 * Editable child row for one material line. Every settable property records changes through
 * PropertyHasChanged, while the amount column is computed from quantity times price.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 材料费(钢筋费)录入的一行：一种材料本月的数量、单价与金额
    /// </summary>
    [Serializable]
    public class FactFeeDetailItem : BaseInfoBiz<FactFeeDetailItem>
    {
        /// <summary>
        /// MarkAsChild makes this a CSLA child object, so it is saved through its parent collection
        /// rather than on its own.
        /// </summary>
        public FactFeeDetailItem()
        {
            MarkAsChild();
        }

        private string _Code = "";
        private string _Name = "";
        private string _Spec = "";
        private string _Unit = "";
        private decimal _MatAmount = 0;
        private decimal _MatPrice = 0;
        private string _Memo = "";

        [PropertyBind("材料编码", 160, true, 0)]
        public string Code
        {
            get { return _Code; }
            // Setters skip equal values, so assigning the same text or number again neither marks
            // the object dirty nor raises a change notice.
            set { if (_Code != value) { _Code = value; PropertyHasChanged("Code"); } }
        }

        [PropertyBind("材料名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }

        [PropertyBind("规格", 160, true, 2)]
        public string Spec
        {
            get { return _Spec; }
            set { if (_Spec != value) { _Spec = value; PropertyHasChanged("Spec"); } }
        }

        [PropertyBind("单位", 160, true, 3)]
        public string Unit
        {
            get { return _Unit; }
            set { if (_Unit != value) { _Unit = value; PropertyHasChanged("Unit"); } }
        }

        [PropertyBind("数量", 110, true, 4)]
        public decimal MatAmount
        {
            get { return _MatAmount; }
            set { if (_MatAmount != value) { _MatAmount = value; PropertyHasChanged("MatAmount"); } }
        }

        [PropertyBind("单价", 110, true, 5)]
        public decimal MatPrice
        {
            get { return _MatPrice; }
            set { if (_MatPrice != value) { _MatPrice = value; PropertyHasChanged("MatPrice"); } }
        }

        /// <summary>
        /// MatTotal has no setter and no change notice of its own; a change to MatAmount or
        /// MatPrice announces only that property's name.
        /// </summary>
        [PropertyBind("金额", 110, true, 6)]
        public decimal MatTotal
        {
            // Rounds to 2 places with Math.Round's default banker's rounding, so 3.5 × 1.23 =
            // 4.305 becomes 4.30, not 4.31. A product beyond decimal's range throws
            // OverflowException.
            get { return Math.Round(_MatAmount * _MatPrice, 2); }
        }

        [PropertyBind("备注", 160, true, 7)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
