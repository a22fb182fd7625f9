// Used by YZContractMonthValueReportInstanceFormEx2: the value report panel whose settlement
// tab settles the contract's budgets (PaperBudgetFinishedModifyCtrlEx2) instead of the project's work packages.
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractMonthValueReportMainCtrlEx2 : YZContractMonthValueReportMainCtrl
    {
        public PaperBudgetFinishedModifyCtrlEx2 paperBudgetFinishedModifyCtrlEx21;

        public YZContractMonthValueReportMainCtrlEx2()
        {
            // The base's settlement control is disposed, which also takes it off its tab page, and
            // the contract budget control takes its place on the second tab.
            paperBudgetFinishedModifyCtrl1.Dispose();
            paperBudgetFinishedModifyCtrlEx21 = new PaperBudgetFinishedModifyCtrlEx2();
            paperBudgetFinishedModifyCtrlEx21.Parent = xtraTabPage2;
            paperBudgetFinishedModifyCtrlEx21.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The base Rebind is not called, so the disposed control never receives the record. Only
        /// the info card and the replacement are bound.
        /// </summary>
        public override void Rebind()
        {
            yzContractMonthValueReportInfoCtrl1.BizObject = this.BizObject;
            yzContractMonthValueReportInfoCtrl1.Rebind();
            paperBudgetFinishedModifyCtrlEx21.BizObject = this.BizObject;
            paperBudgetFinishedModifyCtrlEx21.Rebind();
        }

        public override void ApplyEdit()
        {
            // Commits the info card and the replacement; the disposed base control is left out.
            yzContractMonthValueReportInfoCtrl1.ApplyEdit();
            paperBudgetFinishedModifyCtrlEx21.ApplyEdit();
        }
    }
}
