// Used by BudgetFinishedModifyCtrl: the finished (settled) bill-of-quantities list of a budget book, read only.
using System;
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class ProjectAmountFinsihedListModifyCtrl : ProjectAmountListModifyCtrl
    {
        public ProjectAmountFinsihedListModifyCtrl()
        {
            InitForm();
            ActionButtonVisible = false;
        }

        public ProjectAmountFinsihedListModifyCtrl(Object obj)
            : base(obj)
        {
        }

        public override void InitForm()
        {
            base.InitForm(typeof(ProjectAmountFinishedItem));
        }
    }
}
