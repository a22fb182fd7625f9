/*
 * Holds one supplier's row of the material funds summary, a supplier name and three decimal
 * amounts, filled by MatFundsTotalQueryList, whose column aliases match these property names. The
 * constructor marks each row as a child, and every setter calls PropertyHasChanged only when the
 * new value differs from the stored one.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料资金汇总行
    /// </summary>
    [Serializable]
    public class MatFundsTotalItem : BaseInfoBiz<MatFundsTotalItem>
    {
        private string _UnitName = "";
        private decimal _InMoney = 0;
        private decimal _ConfirmMoney = 0;
        /// <summary>
        /// As fetched, ConfirmMoney is always 0 and UnConfirmMoney equals InMoney, because the
        /// query selects a constant zero for the first and repeats the InMoney sum for the second.
        /// </summary>
        private decimal _UnConfirmMoney = 0;

        public MatFundsTotalItem()
        {
            MarkAsChild();
        }

        [PropertyBind("供货单位", 150, true, 1)]
        public string UnitName
        {
            get { return _UnitName; }
            set { if (_UnitName != value) { _UnitName = value; PropertyHasChanged("UnitName"); } }
        }

        [PropertyBind("收料金额", 100, true, 2)]
        public decimal InMoney
        {
            get { return _InMoney; }
            set { if (_InMoney != value) { _InMoney = value; PropertyHasChanged("InMoney"); } }
        }

        [PropertyBind("确认金额", 100, true, 3)]
        public decimal ConfirmMoney
        {
            get { return _ConfirmMoney; }
            set { if (_ConfirmMoney != value) { _ConfirmMoney = value; PropertyHasChanged("ConfirmMoney"); } }
        }

        [PropertyBind("未确认金额", 100, true, 4)]
        public decimal UnConfirmMoney
        {
            get { return _UnConfirmMoney; }
            set { if (_UnConfirmMoney != value) { _UnConfirmMoney = value; PropertyHasChanged("UnConfirmMoney"); } }
        }
    }
}
