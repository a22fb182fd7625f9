/*
 * Holds one material's planned and received quantity and money, plus the quantity not yet
 * received, for the purchase-control listing. Setters call PropertyHasChanged only on a changed
 * value, and the constructor calls MarkAsChild first. All nine values are plain stored fields;
 * MatBuyControlQueryListBiz fills them and works out RemainAmount.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购控制：一种材料的计划量与已收料量
    /// </summary>
    [Serializable]
    public class MatBuyControlQueryItem : BaseInfoBiz<MatBuyControlQueryItem>
    {
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        /// <summary>
        /// The plan and receipt figures start at zero. This matches the zeros the summing query
        /// supplies for a material that has only plan lines or only receipts.
        /// </summary>
        private decimal _PlanAmount = 0;
        private decimal _PlanMoney = 0;
        private decimal _InAmount = 0;
        private decimal _InMoney = 0;
        private decimal _RemainAmount = 0;

        public MatBuyControlQueryItem()
        {
            MarkAsChild();
        }

        [PropertyBind("材料编码", 90, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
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

        [PropertyBind("计划数量", 80, true, 5)]
        public decimal PlanAmount
        {
            get { return _PlanAmount; }
            set { if (_PlanAmount != value) { _PlanAmount = value; PropertyHasChanged("PlanAmount"); } }
        }

        [PropertyBind("计划金额", 90, true, 6)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { if (_PlanMoney != value) { _PlanMoney = value; PropertyHasChanged("PlanMoney"); } }
        }

        [PropertyBind("收料数量", 80, true, 7)]
        public decimal InAmount
        {
            get { return _InAmount; }
            set { if (_InAmount != value) { _InAmount = value; PropertyHasChanged("InAmount"); } }
        }

        [PropertyBind("收料金额", 90, true, 8)]
        public decimal InMoney
        {
            get { return _InMoney; }
            set { if (_InMoney != value) { _InMoney = value; PropertyHasChanged("InMoney"); } }
        }

        /// <summary>
        /// RemainAmount is not recalculated when PlanAmount or InAmount change; it keeps whatever
        /// was last set. Nothing clamps it, so 100 planned and 120 received gives -20.
        /// </summary>
        [PropertyBind("未收数量", 80, true, 9)]
        public decimal RemainAmount
        {
            get { return _RemainAmount; }
            set { if (_RemainAmount != value) { _RemainAmount = value; PropertyHasChanged("RemainAmount"); } }
        }
    }
}
