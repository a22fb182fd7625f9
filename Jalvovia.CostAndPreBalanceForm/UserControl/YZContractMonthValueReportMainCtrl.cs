/*
 * Shows one business object in two tabbed panels and keeps both panels pointed at it. Rebind hands
 * this control's BizObject to each child and rebinds it. ApplyEdit asks each child to write back
 * its edits. Selecting another tab triggers Rebind. The Ex subclass keeps this flow but swaps the
 * second tab's panel for an extended variant once construction is done.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractMonthValueReportMainCtrl : BaseModifyCtrl
    {
        protected XtraTabPage xtraTabPage1;
        protected XtraTabPage xtraTabPage2;
        public YZContractMonthValueReportInfoCtrl yzContractMonthValueReportInfoCtrl1;
        public PaperBudgetFinishedModifyCtrl paperBudgetFinishedModifyCtrl1;
        protected XtraTabControl xtraTabControl1;
        private IContainer components = null;

        /// <summary>
        /// Leaves BizObject unset; the caller assigns it and calls Rebind.
        /// </summary>
        public YZContractMonthValueReportMainCtrl()
        {
            InitializeComponent();
        }
        public YZContractMonthValueReportMainCtrl(object obj)
        {
            InitializeComponent();
            // BizObject is set first because InitForm and Rebind both work on it.
            this.BizObject = obj;
            this.InitForm();
            this.Rebind();
        }
        /// <summary>
        /// Each child's BizObject is assigned before its own Rebind, so neither child rebinds
        /// against an object left from earlier. The info panel is handled first, then the
        /// settlement panel.
        /// </summary>
        public override void Rebind()
        {
            yzContractMonthValueReportInfoCtrl1.BizObject = this.BizObject;
            this.yzContractMonthValueReportInfoCtrl1.Rebind();
            paperBudgetFinishedModifyCtrl1.BizObject = this.BizObject;
            paperBudgetFinishedModifyCtrl1.Rebind();
        }
        /// <summary>
        /// Edits are applied info panel first, then settlement panel. If the first call throws, the
        /// second panel's edits are not applied.
        /// </summary>
        public override void ApplyEdit()
        {
            this.yzContractMonthValueReportInfoCtrl1.ApplyEdit();
            this.paperBudgetFinishedModifyCtrl1.ApplyEdit();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Any tab switch rebinds both panels to the current record, not only the one shown.
            Rebind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels start with null BizObject, Caption and Context and fill their tab pages.
        /// SelectedTabPage is set before the SelectedPageChanged handler is attached, so building
        /// the layout triggers no Rebind.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.yzContractMonthValueReportInfoCtrl1 = new YZContractMonthValueReportInfoCtrl();
            this.xtraTabPage2 = new XtraTabPage();
            this.paperBudgetFinishedModifyCtrl1 = new PaperBudgetFinishedModifyCtrl();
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
            this.xtraTabPage1.Controls.Add(this.yzContractMonthValueReportInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(855, 562);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // yzContractMonthValueReportInfoCtrl1
            // 
            this.yzContractMonthValueReportInfoCtrl1.AutoScroll = true;
            this.yzContractMonthValueReportInfoCtrl1.BizObject = null;
            this.yzContractMonthValueReportInfoCtrl1.Caption = null;
            this.yzContractMonthValueReportInfoCtrl1.Context = null;
            this.yzContractMonthValueReportInfoCtrl1.Dock = DockStyle.Fill;
            this.yzContractMonthValueReportInfoCtrl1.Location = new Point(0, 0);
            this.yzContractMonthValueReportInfoCtrl1.Name = "yzContractMonthValueReportInfoCtrl1";
            this.yzContractMonthValueReportInfoCtrl1.ReadOnly = false;
            this.yzContractMonthValueReportInfoCtrl1.Size = new Size(855, 562);
            this.yzContractMonthValueReportInfoCtrl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.paperBudgetFinishedModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(855, 561);
            this.xtraTabPage2.Text = "结算明细";
            // 
            // paperBudgetFinishedModifyCtrl1
            // 
            this.paperBudgetFinishedModifyCtrl1.AutoScroll = true;
            this.paperBudgetFinishedModifyCtrl1.BizObject = null;
            this.paperBudgetFinishedModifyCtrl1.Caption = null;
            this.paperBudgetFinishedModifyCtrl1.Context = null;
            this.paperBudgetFinishedModifyCtrl1.Dock = DockStyle.Fill;
            this.paperBudgetFinishedModifyCtrl1.Location = new Point(0, 0);
            this.paperBudgetFinishedModifyCtrl1.Name = "paperBudgetFinishedModifyCtrl1";
            this.paperBudgetFinishedModifyCtrl1.ReadOnly = false;
            this.paperBudgetFinishedModifyCtrl1.Size = new Size(855, 561);
            this.paperBudgetFinishedModifyCtrl1.TabIndex = 0;
            // 
            // YZContractMonthValueReportMainCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "YZContractMonthValueReportMainCtrl";
            this.Size = new Size(864, 593);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Both constructors repeat the same panel swap after the base constructor has finished, so
    /// keep them in step when changing either.
    /// </summary>
    [ToolboxItem(false)]
    public class YZContractMonthValueReportMainCtrlEx : YZContractMonthValueReportMainCtrl
    {
        public YZContractMonthValueReportMainCtrlEx()
        {
            // Disposing the designer-built panel also removes it from the tab page; Rebind and
            // ApplyEdit then reach the replacement through the same field.
            paperBudgetFinishedModifyCtrl1.Dispose();
            paperBudgetFinishedModifyCtrl1 = new PaperBudgetFinishedModifyCtrlEx();
            // Setting Parent puts the new panel on the second tab page, and Fill docking makes it
            // cover the page as the designer-built panel did.
            paperBudgetFinishedModifyCtrl1.Parent = xtraTabPage2;
            paperBudgetFinishedModifyCtrl1.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// The base constructor binds the original settlement panel before it is replaced here, so
        /// the new panel holds no record until the next Rebind.
        /// </summary>
        public YZContractMonthValueReportMainCtrlEx(object obj)
            : base(obj)
        {
            paperBudgetFinishedModifyCtrl1.Dispose();
            paperBudgetFinishedModifyCtrl1 = new PaperBudgetFinishedModifyCtrlEx();
            paperBudgetFinishedModifyCtrl1.Parent = xtraTabPage2;
            paperBudgetFinishedModifyCtrl1.Dock = DockStyle.Fill;
        }
    }
}
