// Used by FenbaoMonthBalanceInstanceForm: the subcontract month balance main panel of the
// non-BaoYie FenbaoContractMonthBalanceInstanceBiz: its balance card (FenbaoContractBalanceInfoCtrl); that Biz holds no detail list.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Holds the balance card in a single tab page. Rebind passes this panel's BizObject to the
    /// card, and ApplyEdit commits only the card, which is the one editor the panel contains.
    /// </summary>
    [ToolboxItem(false)]
    public class FenbaoContractMonthBalanceMainCtrl : BaseModifyCtrl
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        public FenbaoContractBalanceInfoCtrl fenbaoContractBalanceInfoCtrl1;

        public FenbaoContractMonthBalanceMainCtrl()
        {
            InitializeComponent();
        }

        public override void Rebind()
        {
            // The card receives the same object as this panel, so both always work on one balance.
            this.fenbaoContractBalanceInfoCtrl1.BizObject = this.BizObject;
            this.fenbaoContractBalanceInfoCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            this.fenbaoContractBalanceInfoCtrl1.ApplyEdit();
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.fenbaoContractBalanceInfoCtrl1 = new FenbaoContractBalanceInfoCtrl();
            this.SuspendLayout();
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabPage1.Controls.Add(this.fenbaoContractBalanceInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "基本信息";
            this.fenbaoContractBalanceInfoCtrl1.AutoScroll = true;
            this.fenbaoContractBalanceInfoCtrl1.Dock = DockStyle.Fill;
            this.fenbaoContractBalanceInfoCtrl1.Name = "fenbaoContractBalanceInfoCtrl1";
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FenbaoContractMonthBalanceMainCtrl";
            this.Size = new Size(864, 593);
            this.ResumeLayout(false);
        }
    }
}
