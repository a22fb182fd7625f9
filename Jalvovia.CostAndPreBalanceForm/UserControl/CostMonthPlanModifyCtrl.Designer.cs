using Jalvovia.CostAndPreBalanceForm.Dlg;

using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

using Jalvovia.BizSelect;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class CostMonthPlanModifyCtrl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_BudgetList = new DevExpress.XtraEditors.PanelControl();
            this.activityCostListModifyCtrl1 = new ActivityCostListModifyCtrl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.projectTotalFeeListModifyCtrl1 = new ProjectTotalFeeListModifyCtrlEx();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.budgetTotalResQueryListCtrl1 = new BudgetTotalResQueryListCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).BeginInit();
            this.panel_BudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.Edit_Month);
            this.panel_Top.Controls.Add(this.labelControl3);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_ContractCode);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.Edit_PrjName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(849, 46);
            this.panel_Top.TabIndex = 0;
            // 
            // Edit_Month
            // 
            this.Edit_Month.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.Edit_Month.Location = new System.Drawing.Point(559, 14);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Month.Size = new System.Drawing.Size(127, 21);
            this.Edit_Month.TabIndex = 25;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.PaperBudgetInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(522, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "月份*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(271, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "合同编码";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(325, 14);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(161, 21);
            this.Edit_ContractCode.TabIndex = 15;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "项目名称";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Location = new System.Drawing.Point(71, 14);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(175, 21);
            this.Edit_PrjName.TabIndex = 13;
            this.Edit_PrjName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_PrjName_ButtonClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 46);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panel_BudgetList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(849, 449);
            this.splitContainerControl1.SplitterPosition = 210;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel_BudgetList
            // 
            this.panel_BudgetList.Controls.Add(this.activityCostListModifyCtrl1);
            this.panel_BudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BudgetList.Location = new System.Drawing.Point(0, 0);
            this.panel_BudgetList.Name = "panel_BudgetList";
            this.panel_BudgetList.Size = new System.Drawing.Size(206, 445);
            this.panel_BudgetList.TabIndex = 1;
            // 
            // activityCostListModifyCtrl1
            // 
            this.activityCostListModifyCtrl1.BizObject = null;
            this.activityCostListModifyCtrl1.Caption = null;
            this.activityCostListModifyCtrl1.Context = null;
            this.activityCostListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityCostListModifyCtrl1.Location = new System.Drawing.Point(2, 2);
            this.activityCostListModifyCtrl1.Name = "activityCostListModifyCtrl1";
            this.activityCostListModifyCtrl1.ReadOnly = false;
            this.activityCostListModifyCtrl1.Size = new System.Drawing.Size(202, 441);
            this.activityCostListModifyCtrl1.TabIndex = 0;
            this.activityCostListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.selectActivityInfoDlg1_OnTreeFocusedNodeChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(629, 445);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.projectTotalFeeListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(620, 413);
            this.xtraTabPage2.Text = "施工图预算汇总";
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
            this.projectTotalFeeListModifyCtrl1.Size = new System.Drawing.Size(620, 413);
            this.projectTotalFeeListModifyCtrl1.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(620, 413);
            this.xtraTabPage3.Text = "工程量清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(620, 413);
            this.xtraTabPage4.Text = "措施项目";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(620, 413);
            this.xtraTabPage5.Text = "其它项目";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.budgetTotalResQueryListCtrl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(620, 413);
            this.xtraTabPage6.Text = "人材机汇总";
            // 
            // budgetTotalResQueryListCtrl1
            // 
            this.budgetTotalResQueryListCtrl1.BizObject = null;
            this.budgetTotalResQueryListCtrl1.CanSelectMonth = true;
            this.budgetTotalResQueryListCtrl1.Caption = null;
            this.budgetTotalResQueryListCtrl1.Context = null;
            this.budgetTotalResQueryListCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetTotalResQueryListCtrl1.Location = new System.Drawing.Point(0, 0);
            this.budgetTotalResQueryListCtrl1.Name = "budgetTotalResQueryListCtrl1";
            this.budgetTotalResQueryListCtrl1.Size = new System.Drawing.Size(620, 413);
            this.budgetTotalResQueryListCtrl1.TabIndex = 0;
            // 
            // CostMonthPlanModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "CostMonthPlanModifyCtrl";
            this.Size = new System.Drawing.Size(849, 495);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).EndInit();
            this.panel_BudgetList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel_Top;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panel_BudgetList;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private BudgetTotalResQueryListCtrl budgetTotalResQueryListCtrl1;
        private ActivityCostListModifyCtrl activityCostListModifyCtrl1;
        private ProjectTotalFeeListModifyCtrlEx projectTotalFeeListModifyCtrl1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.ButtonEdit Edit_Month;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
