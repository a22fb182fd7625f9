namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class PaperBudgetFinishedModifyCtrlEx2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_BudgetList = new DevExpress.XtraEditors.PanelControl();
            this.budgetBookListFinshedCtrl1 = new BudgetBookListFinshedCtrl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.projectTotalFeeListModifyCtrl1 = new ProjectTotalFeeFinishedListModifyCtrl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.projectAmountListModifyCtrl1 = new PaperProjectAmountFinsihedListModifyCtrl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.projectCSFeeListModifyCtrl1 = new PaperProjectCSFeeFinishedListModifyCtrl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.projectOtherFeeListModifyCtrl1 = new ProjectOtherFeeFinishedListModifyCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).BeginInit();
            this.panel_BudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panel_BudgetList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(695, 434);
            this.splitContainerControl1.SplitterPosition = 270;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel_BudgetList
            // 
            this.panel_BudgetList.Controls.Add(this.budgetBookListFinshedCtrl1);
            this.panel_BudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BudgetList.Location = new System.Drawing.Point(0, 0);
            this.panel_BudgetList.Name = "panel_BudgetList";
            this.panel_BudgetList.Size = new System.Drawing.Size(266, 430);
            this.panel_BudgetList.TabIndex = 1;
            // 
            // budgetBookListFinshedCtrl1
            // 
            this.budgetBookListFinshedCtrl1.BizObject = null;
            this.budgetBookListFinshedCtrl1.Caption = null;
            this.budgetBookListFinshedCtrl1.Context = null;
            this.budgetBookListFinshedCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetBookListFinshedCtrl1.Location = new System.Drawing.Point(2, 2);
            this.budgetBookListFinshedCtrl1.Name = "budgetBookListFinshedCtrl1";
            this.budgetBookListFinshedCtrl1.ReadOnly = true;
            this.budgetBookListFinshedCtrl1.Size = new System.Drawing.Size(262, 426);
            this.budgetBookListFinshedCtrl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(415, 430);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.projectTotalFeeListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(406, 398);
            this.xtraTabPage2.Text = "工程量计价合计";
            // 
            // projectTotalFeeListModifyCtrl1
            // 
            this.projectTotalFeeListModifyCtrl1.AutoScroll = true;
            this.projectTotalFeeListModifyCtrl1.BizObject = null;
            this.projectTotalFeeListModifyCtrl1.Caption = null;
            this.projectTotalFeeListModifyCtrl1.Context = null;
            this.projectTotalFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectTotalFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectTotalFeeListModifyCtrl1.Name = "projectTotalFeeListModifyCtrl1";
            this.projectTotalFeeListModifyCtrl1.ReadOnly = false;
            this.projectTotalFeeListModifyCtrl1.Size = new System.Drawing.Size(406, 398);
            this.projectTotalFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.projectAmountListModifyCtrl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage3.Text = "工程量清单";
            // 
            // projectAmountListModifyCtrl1
            // 
            this.projectAmountListModifyCtrl1.ActionButtonVisible = false;
            this.projectAmountListModifyCtrl1.AutoScroll = true;
            this.projectAmountListModifyCtrl1.BizObject = null;
            this.projectAmountListModifyCtrl1.Caption = null;
            this.projectAmountListModifyCtrl1.Context = null;
            this.projectAmountListModifyCtrl1.ContractId = "";
            this.projectAmountListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectAmountListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectAmountListModifyCtrl1.Name = "projectAmountListModifyCtrl1";
            this.projectAmountListModifyCtrl1.ReadOnly = false;
            this.projectAmountListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectAmountListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.projectCSFeeListModifyCtrl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage4.Text = "措施项目";
            // 
            // projectCSFeeListModifyCtrl1
            // 
            this.projectCSFeeListModifyCtrl1.ActionButtonVisible = false;
            this.projectCSFeeListModifyCtrl1.AutoScroll = true;
            this.projectCSFeeListModifyCtrl1.BizObject = null;
            this.projectCSFeeListModifyCtrl1.Caption = null;
            this.projectCSFeeListModifyCtrl1.Context = null;
            this.projectCSFeeListModifyCtrl1.ContractId = "";
            this.projectCSFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectCSFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectCSFeeListModifyCtrl1.Name = "projectCSFeeListModifyCtrl1";
            this.projectCSFeeListModifyCtrl1.ReadOnly = false;
            this.projectCSFeeListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectCSFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.projectOtherFeeListModifyCtrl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage5.Text = "其它项目";
            // 
            // projectOtherFeeListModifyCtrl1
            // 
            this.projectOtherFeeListModifyCtrl1.ActionButtonVisible = false;
            this.projectOtherFeeListModifyCtrl1.AutoScroll = true;
            this.projectOtherFeeListModifyCtrl1.BizObject = null;
            this.projectOtherFeeListModifyCtrl1.Caption = null;
            this.projectOtherFeeListModifyCtrl1.Context = null;
            this.projectOtherFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectOtherFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectOtherFeeListModifyCtrl1.Name = "projectOtherFeeListModifyCtrl1";
            this.projectOtherFeeListModifyCtrl1.ReadOnly = false;
            this.projectOtherFeeListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectOtherFeeListModifyCtrl1.TabIndex = 0;
            // 
            // PaperBudgetFinishedModifyCtrlEx2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BudgetFinishedModifyCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).EndInit();
            this.panel_BudgetList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panel_BudgetList;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        public ProjectOtherFeeFinishedListModifyCtrl projectOtherFeeListModifyCtrl1;
        public ProjectTotalFeeFinishedListModifyCtrl projectTotalFeeListModifyCtrl1;
        protected PaperProjectAmountFinsihedListModifyCtrl projectAmountListModifyCtrl1;
        protected PaperProjectCSFeeFinishedListModifyCtrl projectCSFeeListModifyCtrl1;
        private BudgetBookListFinshedCtrl budgetBookListFinshedCtrl1;
    }
}
