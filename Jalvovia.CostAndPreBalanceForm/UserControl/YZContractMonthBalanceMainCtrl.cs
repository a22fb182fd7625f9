// Used by YZContractMonthBalanceInstanceForm: the owner contract month balance main panel: the
// balance card (YZContractBalanceInfoCtrl) and the finished budget books (BudgetFinishedModifyCtrl) of the same record.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractMonthBalanceMainCtrl : BaseModifyCtrl
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        public YZContractBalanceInfoCtrl yzContractBalanceInfoCtrl1;
        public BudgetFinishedModifyCtrl budgetFinishedModifyCtrl1;

        public YZContractMonthBalanceMainCtrl()
        {
            InitializeComponent();
        }

        public override void Rebind()
        {
            // Both child controls get the same record, the balance card first and then the
            // finished budgets.
            this.yzContractBalanceInfoCtrl1.BizObject = BizObject;
            this.yzContractBalanceInfoCtrl1.Rebind();
            this.budgetFinishedModifyCtrl1.BizObject = BizObject;
            this.budgetFinishedModifyCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            // Pending edits of both tabs are committed, so values on the tab not in view are saved
            // too.
            this.yzContractBalanceInfoCtrl1.ApplyEdit();
            this.budgetFinishedModifyCtrl1.ApplyEdit();
        }

        public override void SetActionState()
        {
            // Only the balance card is told to update its action state; the budget tab is not.
            this.yzContractBalanceInfoCtrl1.SetActionState();
        }

        /// <summary>
        /// The first tab holds the balance card and is selected at start; the second holds the
        /// finished budget books.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.yzContractBalanceInfoCtrl1 = new YZContractBalanceInfoCtrl();
            this.budgetFinishedModifyCtrl1 = new BudgetFinishedModifyCtrl();
            this.SuspendLayout();
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabPage1.Controls.Add(this.yzContractBalanceInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "基本信息";
            this.xtraTabPage2.Controls.Add(this.budgetFinishedModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "结算明细";
            this.yzContractBalanceInfoCtrl1.AutoScroll = true;
            this.yzContractBalanceInfoCtrl1.Dock = DockStyle.Fill;
            this.yzContractBalanceInfoCtrl1.Name = "yzContractBalanceInfoCtrl1";
            this.budgetFinishedModifyCtrl1.Dock = DockStyle.Fill;
            this.budgetFinishedModifyCtrl1.Name = "budgetFinishedModifyCtrl1";
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "YZContractMonthBalanceMainCtrl";
            this.Size = new Size(864, 593);
            this.ResumeLayout(false);
        }
    }
}
