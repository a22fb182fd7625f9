// Used by PaperBudgetFinishedModifyCtrl: the finished bill-of-quantities list of a drawing budget, read only.
using System;
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Hidden from the toolbox, so it is created only in code by the finished drawing-budget
    /// control.
    /// </summary>
    [ToolboxItem(false)]
    public class PaperProjectAmountFinsihedListModifyCtrl : PaperProjectAmountListModifyCtrl
    {
        /// <summary>
        /// Only this constructor builds the columns for the finished item type and hides the action
        /// buttons; the obj overload does neither and relies on the base constructor alone.
        /// </summary>
        public PaperProjectAmountFinsihedListModifyCtrl()
        {
            InitForm();
            ActionButtonVisible = false;
        }

        public PaperProjectAmountFinsihedListModifyCtrl(Object obj)
            : base(obj)
        {
        }

        public override void InitForm()
        {
            base.InitForm(typeof(PaperProjectAmountFinishedItem));
        }
    }
}
