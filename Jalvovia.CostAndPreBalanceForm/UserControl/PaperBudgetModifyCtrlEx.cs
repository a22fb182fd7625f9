/*
 * Replaces the two project-amount list controls built by the base budget editor with their Ex
 * subclasses, each placed to fill its own tab page. The object-taking constructor then sets the
 * business object and runs form setup again.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// [预算]传入预算信息对象
    /// </summary>
    [ToolboxItem(false)]
    public class PaperBudgetModifyCtrlEx : PaperBudgetModifyCtrl
    {
        public PaperBudgetModifyCtrlEx()
        {
            // The old instances are disposed before their fields are reassigned, because nothing
            // else would release them once the references are replaced.
            this.paperProjectAmountListModifyCtrl1.Dispose();
            this.paperProjectAmountCSListModifyCtrl1.Dispose();

            this.paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrlEx();
            this.paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            this.paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            this.paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrlEx();
            this.paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            this.paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;
        }
        public PaperBudgetModifyCtrlEx(object obj)
            : base(obj)
        {
            this.paperProjectAmountListModifyCtrl1.Dispose();
            this.paperProjectAmountCSListModifyCtrl1.Dispose();

            this.paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrlEx();
            this.paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            this.paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            this.paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrlEx();
            this.paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            this.paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;

            // This is set only after the swap, so the InitForm call below fills the replacement
            // controls rather than the disposed ones.
            this.BizObject = obj;
            this.InitForm();
        }
    }
}
