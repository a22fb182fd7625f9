// Used by PaperBudgetFinishedModifyCtrl: the finished measure-fee list of a drawing budget, read only.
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
    public class PaperProjectCSFeeFinishedListModifyCtrl : PaperProjectAmountCSListModifyCtrl
    {
        /// <summary>
        /// Only this constructor builds the columns for the finished measure item type and hides
        /// the action buttons; the obj overload does neither and relies on the base constructor
        /// alone.
        /// </summary>
        public PaperProjectCSFeeFinishedListModifyCtrl()
        {
            InitForm();
            ActionButtonVisible = false;
        }

        public PaperProjectCSFeeFinishedListModifyCtrl(Object obj)
            : base(obj)
        {
        }

        public override void InitForm()
        {
            base.InitForm(typeof(PaperProjectCSFinishedItem));
        }
    }
}
