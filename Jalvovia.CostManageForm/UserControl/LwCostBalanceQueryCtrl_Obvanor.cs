/*
 * Read-only grid of MonthBalanceActualFactItem rows. Rebind runs the query object's Query only
 * when a LwCostBalanceQueryBiz_Obvanor other than the last queried one is bound.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 劳务费月补差查询：显示该项目所选月份已提交的劳务费月补差
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class LwCostBalanceQueryCtrl_Obvanor : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        /// <summary>
        /// Compared by reference, so rebinding the same object does not repeat the query.
        /// </summary>
        private object queried;

        public LwCostBalanceQueryCtrl_Obvanor()
            : base(typeof(MonthBalanceActualFactItem))
        {
            gridView1.OptionsBehavior.Editable = false;
        }

        protected override void ReloadSubList()
        {
            (BizObject as LwCostBalanceQueryBiz_Obvanor).Query();
            queried = BizObject;
        }

        public override void Rebind()
        {
            if (BizObject is LwCostBalanceQueryBiz_Obvanor && queried != BizObject)
                ReloadSubList();
            base.Rebind();
        }
    }
}
