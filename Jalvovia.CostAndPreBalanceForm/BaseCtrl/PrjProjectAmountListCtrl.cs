// Used by BinfProjectAmountListForm and ProjectAmountListSelectDlg: the priced bill items of the projects'
// build budgets (PrjProjectAmounList), read only, in a bill item tree (projectAmountListModifyCtrl1) without actions.
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.BaseInfo;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm.BaseCtrl
{
    /// <summary>
    /// Hidden from the designer toolbox; it wraps one ProjectAmountListModifyCtrl that fills it and
    /// mirrors its BizObject and Rebind.
    /// </summary>
    [ToolboxItem(false)]
    public class PrjProjectAmountListCtrl : BaseModifyCtrl
    {
        public ProjectAmountListModifyCtrl projectAmountListModifyCtrl1;

        public PrjProjectAmountListCtrl()
        {
            projectAmountListModifyCtrl1 = new ProjectAmountListModifyCtrl();
            projectAmountListModifyCtrl1.InitForm(typeof(PrjProjectAmountItem));
            // 各项目的清单项不成树
            projectAmountListModifyCtrl1.KeyFieldName = "";
            // With no action buttons and ReadOnly set, the list can only be viewed here.
            projectAmountListModifyCtrl1.ActionButtonVisible = false;
            projectAmountListModifyCtrl1.ReadOnly = true;
            projectAmountListModifyCtrl1.Dock = DockStyle.Fill;
            Controls.Add(projectAmountListModifyCtrl1);
        }

        /// <summary>
        /// Setting BizObject passes the same object to the base control and then to the inner list,
        /// keeping the two in step.
        /// </summary>
        public override object BizObject
        {
            get { return base.BizObject; }
            set
            {
                base.BizObject = value;
                projectAmountListModifyCtrl1.BizObject = value;
            }
        }

        /// <summary>
        /// The inner list rebinds first, so its rows are current before the base rebind runs.
        /// </summary>
        public override void Rebind()
        {
            projectAmountListModifyCtrl1.Rebind();
            base.Rebind();
        }
    }
}
