/*
 * Holds one material's row of the stock movement report filled by MatMonthBalanceDetailQueryBiz
 * and MatMonthBalanceDetailQueryBizEx, whose column aliases match these property names. Amount
 * fields are quantities and Money fields the matching line totals. As those queries compute them,
 * End = Begin + In − Out for both. Each row is marked as a child and raises PropertyHasChanged
 * only on a real change.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料收发存明细行
    /// </summary>
    [Serializable]
    public class MatMonthBalanceDetailQueryItem : BaseInfoBiz<MatMonthBalanceDetailQueryItem>
    {
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        /// <summary>
        /// Begin and End values are signed balances and turn negative when issues exceed receipts.
        /// In and Out values are period totals that stay non-negative as long as the line amounts
        /// are.
        /// </summary>
        private decimal _BeginAmount = 0;
        private decimal _BeginMoney = 0;
        private decimal _InAmount = 0;
        private decimal _InMoney = 0;
        private decimal _OutAmount = 0;
        private decimal _OutMoney = 0;
        private decimal _EndAmount = 0;
        private decimal _EndMoney = 0;

        public MatMonthBalanceDetailQueryItem()
        {
            // MarkAsChild makes the row a CSLA child, which is saved through its owning list and
            // not on its own.
            MarkAsChild();
        }

        [PropertyBind("材料编码", 90, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            // Comparing before assigning means that reloading an unchanged value raises no
            // PropertyHasChanged call.
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("材料名称", 120, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("规格型号", 90, true, 3)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        [PropertyBind("单位", 50, true, 4)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        /// <summary>
        /// Filled from the quantity balance of all lines dated before the period start. For
        /// example, 100 received and 30 issued earlier give 70.
        /// </summary>
        [PropertyBind("期初数量", 80, true, 5)]
        public decimal BeginAmount
        {
            get { return _BeginAmount; }
            set { if (_BeginAmount != value) { _BeginAmount = value; PropertyHasChanged("BeginAmount"); } }
        }

        [PropertyBind("期初金额", 90, true, 6)]
        public decimal BeginMoney
        {
            get { return _BeginMoney; }
            set { if (_BeginMoney != value) { _BeginMoney = value; PropertyHasChanged("BeginMoney"); } }
        }

        [PropertyBind("本期收入数量", 80, true, 7)]
        public decimal InAmount
        {
            get { return _InAmount; }
            set { if (_InAmount != value) { _InAmount = value; PropertyHasChanged("InAmount"); } }
        }

        [PropertyBind("本期收入金额", 90, true, 8)]
        public decimal InMoney
        {
            get { return _InMoney; }
            set { if (_InMoney != value) { _InMoney = value; PropertyHasChanged("InMoney"); } }
        }

        [PropertyBind("本期发出数量", 80, true, 9)]
        public decimal OutAmount
        {
            get { return _OutAmount; }
            set { if (_OutAmount != value) { _OutAmount = value; PropertyHasChanged("OutAmount"); } }
        }

        [PropertyBind("本期发出金额", 90, true, 10)]
        public decimal OutMoney
        {
            get { return _OutMoney; }
            set { if (_OutMoney != value) { _OutMoney = value; PropertyHasChanged("OutMoney"); } }
        }

        [PropertyBind("期末数量", 80, true, 11)]
        public decimal EndAmount
        {
            get { return _EndAmount; }
            set { if (_EndAmount != value) { _EndAmount = value; PropertyHasChanged("EndAmount"); } }
        }

        [PropertyBind("期末金额", 90, true, 12)]
        public decimal EndMoney
        {
            get { return _EndMoney; }
            set { if (_EndMoney != value) { _EndMoney = value; PropertyHasChanged("EndMoney"); } }
        }
    }
}
