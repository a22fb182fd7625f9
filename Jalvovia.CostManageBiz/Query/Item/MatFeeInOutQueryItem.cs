/*
 * Holds one row of the material ledger result as plain fields: five strings and three decimals,
 * each exposed through a property with a PropertyBind caption. Each field starts at empty string
 * or zero, so an unfilled column never reads as null. The setters only store the value and raise
 * no change notification.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 材料收发台账的一行：一张出库单的一种材料，Id 为单据
    /// </summary>
    [Serializable]
    public class MatFeeInOutQueryItem : BaseInfoBiz<MatFeeInOutQueryItem>
    {
        private string _Code = "";
        private string _BizDate = "";
        private string _MatName = "";
        private string _Spec = "";
        private string _Unit = "";
        /// <summary>
        /// No property is derived from another: MatTotal is stored as given and is not recomputed
        /// from MatAmount and MatPrice.
        /// </summary>
        private decimal _MatAmount = 0;
        private decimal _MatPrice = 0;
        private decimal _MatTotal = 0;

        /// <summary>
        /// The last PropertyBind argument runs 0 to 7 down the eight properties, in declaration
        /// order.
        /// </summary>
        [PropertyBind("单据编号", 160, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("日期", 160, true, 1)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        [PropertyBind("材料名称", 160, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set { _MatName = value; }
        }

        [PropertyBind("规格", 160, true, 3)]
        public string Spec
        {
            get { return _Spec; }
            set { _Spec = value; }
        }

        [PropertyBind("单位", 160, true, 4)]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        [PropertyBind("数量", 110, true, 5)]
        public decimal MatAmount
        {
            get { return _MatAmount; }
            set { _MatAmount = value; }
        }

        [PropertyBind("单价", 110, true, 6)]
        public decimal MatPrice
        {
            get { return _MatPrice; }
            set { _MatPrice = value; }
        }

        [PropertyBind("金额", 110, true, 7)]
        public decimal MatTotal
        {
            get { return _MatTotal; }
            set { _MatTotal = value; }
        }
    }
}
