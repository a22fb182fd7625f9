// Used by BudgetFinishedModifyCtrl: the finished measure-fee list of a budget book, read only.
using System;
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class ProjectCSFeeFinishedListModifyCtrl : ProjectCSFeeListModifyCtrl
    {
        public ProjectCSFeeFinishedListModifyCtrl()
        {
            InitForm();
            ActionButtonVisible = false;
        }

        public ProjectCSFeeFinishedListModifyCtrl(Object obj)
            : base(obj)
        {
        }

        public override void InitForm()
        {
            base.InitForm(typeof(ProjectCSFinishedItem));
        }
    }
}
