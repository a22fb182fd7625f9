/*
 * Shows one settlement record in a two-tab editor: basic information on the first tab, and a
 * read-only item list on the second. Rebind gives the shared record to each child control and
 * rebinds it. ApplyEdit sends edits to both children. Opening the second tab rebinds the list
 * again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 分包结算信息主控件
    /// </summary>
    [ToolboxItem(false)]
    public class FenbaoContractFinalBalanceMainCtrl : BaseModifyCtrl
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        protected XtraTabPage xtraTabPage2;
        public FenbaoContractFinalBalanceCtrl fenbaoContractFinalBalanceCtrl1;
        protected FenbaoBudgetDetailListFinishedModifyCtrl fenbaoItemListModifyCtrl1;
        private IContainer components = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FenbaoContractFinalBalanceMainCtrl()
        {
            // Skips InitForm and Rebind, so a caller must set BizObject and call Rebind before
            // anything is shown.
            InitializeComponent();
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="obj">业务实体</param>
        public FenbaoContractFinalBalanceMainCtrl(object obj)
        {
            InitializeComponent();
            // BizObject must be set before Rebind, which passes it to both tabs. The default
            // constructor leaves both child controls with a null record.
            BizObject = obj;
            InitForm();
            Rebind();
        }

        /// <summary>
        /// 绑定数据的方法
        /// </summary>
        public override void Rebind()
        {
            // Both tabs receive the same record object.
            this.fenbaoContractFinalBalanceCtrl1.BizObject = BizObject;
            // Each child is rebound right after its BizObject is set, so it never shows the
            // previous record.
            this.fenbaoContractFinalBalanceCtrl1.Rebind();

            this.fenbaoItemListModifyCtrl1.BizObject = BizObject;
            this.fenbaoItemListModifyCtrl1.Rebind();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public override void ApplyEdit()
        {
            // Basic information is applied first, then the item list.
            this.fenbaoContractFinalBalanceCtrl1.ApplyEdit();
            this.fenbaoItemListModifyCtrl1.ApplyEdit();
        }
        /// <summary>
        /// Handles SelectedPageChanged.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Index 1 is the settlement items tab, so the list is rebound every time it opens.
            // Reordering the tabs changes which page triggers this.
            if(this.xtraTabControl1.SelectedTabPageIndex == 1)
                this.fenbaoItemListModifyCtrl1.Rebind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Controls added to Controls, including the tab control and both children, are
            // disposed by the WinForms base implementation.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handler is attached after the first page is selected, so setup never triggers a list
        /// rebind.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.fenbaoContractFinalBalanceCtrl1 = new FenbaoContractFinalBalanceCtrl();
            this.xtraTabPage2 = new XtraTabPage();
            this.fenbaoItemListModifyCtrl1 = new FenbaoBudgetDetailListFinishedModifyCtrl();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(864, 593);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.fenbaoContractFinalBalanceCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(855, 561);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // fenbaoContractFinalBalanceCtrl1
            // 
            this.fenbaoContractFinalBalanceCtrl1.AutoScroll = true;
            this.fenbaoContractFinalBalanceCtrl1.BizObject = null;
            this.fenbaoContractFinalBalanceCtrl1.Caption = null;
            this.fenbaoContractFinalBalanceCtrl1.Context = null;
            this.fenbaoContractFinalBalanceCtrl1.Dock = DockStyle.Fill;
            this.fenbaoContractFinalBalanceCtrl1.Location = new Point(0, 0);
            this.fenbaoContractFinalBalanceCtrl1.Name = "fenbaoContractFinalBalanceCtrl1";
            this.fenbaoContractFinalBalanceCtrl1.ReadOnly = false;
            this.fenbaoContractFinalBalanceCtrl1.Size = new Size(855, 561);
            this.fenbaoContractFinalBalanceCtrl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.fenbaoItemListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(855, 561);
            this.xtraTabPage2.Text = "结算明细";
            // 
            // fenbaoItemListModifyCtrl1
            // 
            this.fenbaoItemListModifyCtrl1.AutoScroll = true;
            this.fenbaoItemListModifyCtrl1.BizObject = null;
            this.fenbaoItemListModifyCtrl1.Caption = null;
            this.fenbaoItemListModifyCtrl1.Context = null;
            this.fenbaoItemListModifyCtrl1.Dock = DockStyle.Fill;
            this.fenbaoItemListModifyCtrl1.Location = new Point(0, 0);
            this.fenbaoItemListModifyCtrl1.Name = "fenbaoItemListModifyCtrl1";
            this.fenbaoItemListModifyCtrl1.ReadOnly = true;
            this.fenbaoItemListModifyCtrl1.Size = new Size(855, 561);
            this.fenbaoItemListModifyCtrl1.TabIndex = 0;
            // 
            // FenbaoContractFinalBalanceMainCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FenbaoContractFinalBalanceMainCtrl";
            this.Size = new Size(864, 593);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
