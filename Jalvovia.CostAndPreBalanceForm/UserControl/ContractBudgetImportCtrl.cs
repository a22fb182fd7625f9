/*
 * Edits one contract budget instance in a WinForms control. A header binds the project name and
 * contract code through bindingSource1, a tree on the left lists the instance's budget books, and
 * six tabs on the right show the focused book. Rebind pushes BizObject into the header, loads its
 * sub-lists once, hands BudgetBookInfoList to the tree and refreshes the visible tab. Focusing a
 * tree node sets BudgetBookInfo, which loads that book on first use and rebinds only the selected
 * tab; switching tabs binds the newly shown control from the same _BudgetBookInfo field. The
 * project is picked before the contract, because the contract dialog is filtered by PrjId, and the
 * tree is enabled only once a ContractId exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using System.Collections.Generic;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox; instances come from the
    /// two constructors, and only the one taking an object also assigns BizObject.
    /// </summary>
    [ToolboxItem(false)]
    public class ContractBudgetImportCtrl : Jalvovia.BaseBizForm.BaseModifyCtrl
    {
        private PanelControl panel_Top;
        private SplitContainerControl splitContainerControl1;
        private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        protected PanelControl panel_BudgetList;
        private BindingSource bindingSource1;
        /// <summary>
        /// The budget book focused in the tree, or null when no node is focused. The BudgetBookInfo
        /// setter writes it and every tab case reads it, so it alone decides what the right-hand
        /// tabs show.
        /// </summary>
        protected BudgetBookInfo _BudgetBookInfo = null;
        private LabelControl labelControl2;
        /// <summary>
        /// Both header editors are read-only, and this one is also disabled, so their text comes
        /// from the binding and the button handlers rather than from typing.
        /// </summary>
        private ButtonEdit Edit_PrjName;
        private LabelControl labelControl1;
        private ButtonEdit Edit_ContractCode;
        protected BudgetBookInfoCtrl budgetBookInfoCtrl1;
        protected ProjectAmountListModifyCtrl projectAmountListModifyCtrl1;
        protected ProjectCSFeeListModifyCtrl projectCSFeeListModifyCtrl1;
        protected ProjectOtherFeeListModifyCtrl projectOtherFeeListModifyCtrl1;
        protected BudgetTotalResQueryListCtrl budgetTotalResQueryListCtrl1;
        protected ProjectTotalFeeListModifyCtrlEx projectTotalFeeListModifyCtrl1;
        /// <summary>
        /// Not created in InitializeComponent; it stays null until the default constructor body
        /// runs.
        /// </summary>
        protected BudgetBookListModifyCtrl budgetBookListModifyCtrl1;

        /// <summary>
        /// bindingSource1 is created with the components container, so disposing components here
        /// also disposes the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// bindingSource1.DataSource starts as the ContractBudgetInstanceBiz type, which gives the
        /// ContractCode and PrjName bindings a schema before any object is set. The split container
        /// is added before panel_Top, so the Top panel is docked first and the Fill container takes
        /// the remaining 388 of 434 pixels, with its left panel 270 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_BudgetList = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.budgetBookInfoCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.BudgetBookInfoCtrl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.projectTotalFeeListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.ProjectTotalFeeListModifyCtrlEx();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.projectAmountListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.ProjectAmountListModifyCtrl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.projectCSFeeListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.ProjectCSFeeListModifyCtrl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.projectOtherFeeListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.ProjectOtherFeeListModifyCtrl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.budgetTotalResQueryListCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.BudgetTotalResQueryListCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_ContractCode);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.Edit_PrjName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(861, 46);
            this.panel_Top.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(328, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "合同编码";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(382, 12);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(152, 21);
            this.Edit_ContractCode.TabIndex = 15;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            this.Edit_ContractCode.EditValueChanged += new System.EventHandler(this.Edit_ContractCode_EditValueChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ContractBudgetInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "项目名称";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(71, 14);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(215, 21);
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
            this.splitContainerControl1.Size = new System.Drawing.Size(861, 388);
            this.splitContainerControl1.SplitterPosition = 270;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel_BudgetList
            // 
            this.panel_BudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BudgetList.Location = new System.Drawing.Point(0, 0);
            this.panel_BudgetList.Name = "panel_BudgetList";
            this.panel_BudgetList.Size = new System.Drawing.Size(266, 384);
            this.panel_BudgetList.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(581, 384);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.budgetBookInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(572, 352);
            this.xtraTabPage1.Text = "编制说明";
            // 
            // budgetBookInfoCtrl1
            // 
            this.budgetBookInfoCtrl1.AutoScroll = true;
            this.budgetBookInfoCtrl1.BizObject = null;
            this.budgetBookInfoCtrl1.Caption = null;
            this.budgetBookInfoCtrl1.Context = null;
            this.budgetBookInfoCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetBookInfoCtrl1.Location = new System.Drawing.Point(0, 0);
            this.budgetBookInfoCtrl1.Name = "budgetBookInfoCtrl1";
            this.budgetBookInfoCtrl1.ReadOnly = false;
            this.budgetBookInfoCtrl1.Size = new System.Drawing.Size(572, 352);
            this.budgetBookInfoCtrl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.projectTotalFeeListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(635, 352);
            this.xtraTabPage2.Text = "工程报价汇总";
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
            this.projectTotalFeeListModifyCtrl1.Size = new System.Drawing.Size(635, 352);
            this.projectTotalFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.projectAmountListModifyCtrl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(635, 352);
            this.xtraTabPage3.Text = "工程量清单";
            // 
            // projectAmountListModifyCtrl1
            // 
            this.projectAmountListModifyCtrl1.ActionButtonVisible = true;
            this.projectAmountListModifyCtrl1.AutoScroll = true;
            this.projectAmountListModifyCtrl1.BizObject = null;
            this.projectAmountListModifyCtrl1.Caption = null;
            this.projectAmountListModifyCtrl1.Context = null;
            this.projectAmountListModifyCtrl1.ContractId = null;
            this.projectAmountListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectAmountListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectAmountListModifyCtrl1.Name = "projectAmountListModifyCtrl1";
            this.projectAmountListModifyCtrl1.ReadOnly = false;
            this.projectAmountListModifyCtrl1.Size = new System.Drawing.Size(635, 352);
            this.projectAmountListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.projectCSFeeListModifyCtrl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(635, 352);
            this.xtraTabPage4.Text = "措施项目";
            // 
            // projectCSFeeListModifyCtrl1
            // 
            this.projectCSFeeListModifyCtrl1.ActionButtonVisible = true;
            this.projectCSFeeListModifyCtrl1.AutoScroll = true;
            this.projectCSFeeListModifyCtrl1.BizObject = null;
            this.projectCSFeeListModifyCtrl1.Caption = null;
            this.projectCSFeeListModifyCtrl1.Context = null;
            this.projectCSFeeListModifyCtrl1.ContractId = null;
            this.projectCSFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectCSFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectCSFeeListModifyCtrl1.Name = "projectCSFeeListModifyCtrl1";
            this.projectCSFeeListModifyCtrl1.ReadOnly = false;
            this.projectCSFeeListModifyCtrl1.Size = new System.Drawing.Size(635, 352);
            this.projectCSFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.projectOtherFeeListModifyCtrl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(635, 352);
            this.xtraTabPage5.Text = "其它项目";
            // 
            // projectOtherFeeListModifyCtrl1
            // 
            this.projectOtherFeeListModifyCtrl1.ActionButtonVisible = true;
            this.projectOtherFeeListModifyCtrl1.AutoScroll = true;
            this.projectOtherFeeListModifyCtrl1.BizObject = null;
            this.projectOtherFeeListModifyCtrl1.Caption = null;
            this.projectOtherFeeListModifyCtrl1.Context = null;
            this.projectOtherFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectOtherFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectOtherFeeListModifyCtrl1.Name = "projectOtherFeeListModifyCtrl1";
            this.projectOtherFeeListModifyCtrl1.ReadOnly = false;
            this.projectOtherFeeListModifyCtrl1.Size = new System.Drawing.Size(635, 352);
            this.projectOtherFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.budgetTotalResQueryListCtrl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(635, 352);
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
            this.budgetTotalResQueryListCtrl1.Size = new System.Drawing.Size(635, 352);
            this.budgetTotalResQueryListCtrl1.TabIndex = 0;
            // 
            // ContractBudgetImportCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "ContractBudgetImportCtrl";
            this.Size = new System.Drawing.Size(861, 434);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Leaves BizObject null, so the header, tree and tabs stay empty until an object is
        /// assigned and Rebind is called.
        /// </summary>
        public ContractBudgetImportCtrl()
            : base()
        {
            InitializeComponent();
            // The budget book tree is built here rather than in InitializeComponent. Only this
            // constructor creates it and wires its focus event. The object constructor chains to
            // this one, so the tree exists for both.
            this.budgetBookListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.BudgetBookListModifyCtrl();
            this.budgetBookListModifyCtrl1.ActionButtonVisible = true;
            this.budgetBookListModifyCtrl1.AutoScroll = true;
            this.budgetBookListModifyCtrl1.BizObject = null;
            this.budgetBookListModifyCtrl1.Caption = null;
            this.budgetBookListModifyCtrl1.Context = null;
            this.budgetBookListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetBookListModifyCtrl1.Location = new System.Drawing.Point(2, 2);
            this.budgetBookListModifyCtrl1.Name = "budgetBookListModifyCtrl1";
            this.budgetBookListModifyCtrl1.ReadOnly = false;
            this.budgetBookListModifyCtrl1.Size = new System.Drawing.Size(199, 380);
            this.budgetBookListModifyCtrl1.TabIndex = 0;
            // The handler is attached before any Rebind can bind the tree, so focus changes raised
            // while the tree is bound already reach the BudgetBookInfo setter.
            this.budgetBookListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.budgetBookListModifyCtrl1_OnTreeFocusedNodeChanged);
            // panel_BudgetList fills the split container's left panel, and the tree docks to fill
            // that panel.
            this.panel_BudgetList.Controls.Add(this.budgetBookListModifyCtrl1);
        }

        public ContractBudgetImportCtrl(object obj)
            : this()
        {
            // BizObject is set before InitForm, so the ChildChanged subscription exists before any
            // initialisation that follows.
            this.BizObject = obj;

            InitForm();
        }
        // 当前数据对象
        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            // Non-null values must be ContractBudgetInstanceBiz: the as-cast yields null for any
            // other type, and the BudgetBookInfoList access then throws.
            set
            {
                base.BizObject = value;
                // The ChildChanged handler is attached only when the object and its
                // BudgetBookInfoList are both non-null. Each assignment adds another subscription,
                // and the handler is never detached from the previous object.
                if (value != null)
                    if ((value as ContractBudgetInstanceBiz).BudgetBookInfoList != null)
                        (value as ContractBudgetInstanceBiz).BudgetBookInfoList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(BudgetBookInfoList_ChildChanged);
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void Rebind()
        {
            // Rebind is the one place that pushes BizObject to the header bindings, the tree and
            // the selected tab.
            if (this.BizObject == null)
            {
                // Clearing the data source before reassigning the same object forces the binding
                // source to reset, so the bound editors re-read the fields even when BizObject is
                // unchanged, for example after a contract is picked.
                bindingSource1.DataSource = "";
                this.budgetBookListModifyCtrl1.BizObject = null;
            }
            else
            {
                bindingSource1.DataSource = "";
                bindingSource1.DataSource = this.BizObject;
                // Sub-lists are loaded on demand, and only once per object, before the budget book
                // list is handed to the tree. Otherwise the tree could show an unloaded or empty
                // list.
                if (this.BizObject is ILoadSubList)
                    if (!(this.BizObject as ILoadSubList).SubListLoaded)
                        (this.BizObject as ILoadSubList).LoadSubList();
                // The same ContractBudgetInstanceBiz precondition applies here; the tree gets the
                // list object itself, which the focus handler later indexes by node Id.
                this.budgetBookListModifyCtrl1.BizObject = ((this.BizObject as ContractBudgetInstanceBiz).BudgetBookInfoList);
                this.budgetBookListModifyCtrl1.Rebind();
                // Called with a null event argument to refresh whichever tab is selected now,
                // because switching objects does not raise SelectedPageChanged.
                xtraTabControl1_SelectedPageChanged(xtraTabControl1, null);

                // The budget book tree stays disabled until a contract is chosen, so books cannot
                // be browsed without a ContractId.
                if (string.IsNullOrEmpty((this.BizObject as ContractBudgetInstanceBiz).ContractId))
                    budgetBookListModifyCtrl1.Enabled = false;
                else
                    budgetBookListModifyCtrl1.Enabled = true;
            }
            // base.Rebind runs last, after the header, the tree, the current tab and the tree's
            // enabled state have been settled.
            base.Rebind();
        }

       
        /// <summary>
        /// 取BudgetBookInfo 
        /// </summary>
        protected BudgetBookInfo BudgetBookInfo
        {
            get
            {
                return _BudgetBookInfo;
            }
            // Setting null clears the notes control, skips LoadData and sends the selected tab
            // through its null branch. With the notes tab selected, the notes control is bound
            // here before LoadData and bound again by case 0 after it.
            set
            {
                _BudgetBookInfo = value;

                budgetBookInfoCtrl1.BizObject = _BudgetBookInfo;
                budgetBookInfoCtrl1.Rebind();

                // Book data is loaded lazily the first time a book is focused. HasLoaded prevents
                // reloading on later visits.
                if (_BudgetBookInfo != null)
                    if (!_BudgetBookInfo.HasLoaded)
                        _BudgetBookInfo.LoadData();
                // Only the visible tab is rebound. The other tabs are filled when they are
                // selected.
                xtraTabControl1_SelectedPageChanged(xtraTabControl1, null);
            }
        }

        protected void BudgetBookInfoList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Child edits mark the whole instance as unsaved and raise the change notification.
            // This happens only when CSLA reports the root as dirty.
            if ((this.BizObject as Csla.Core.ITrackStatus).IsDirty)
            {
                (this.BizObject as IInstanceState).MarkSaved(false);
                // The root object, not the changed child, is passed as the sender, and e carries
                // CSLA's child change details.
                OnBizDataChanged(this.BizObject, e);
                this.Refresh();
            }
        }

        /// <summary>
        /// The event argument is never read, which is why Rebind and the BudgetBookInfo setter pass
        /// null. An index outside 0 to 5 matches no case and leaves every control as it is.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, global::DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The case numbers follow the order of the pages added in InitializeComponent: 0
            // notes, 1 quotation summary, 2 bill of quantities, 3 measure items, 4 other items, 5
            // labour, material and machinery totals. Reordering the tab pages means updating these
            // cases.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                // Each tab binds its control only when it becomes visible. A null book clears the
                // control instead of leaving the previous book's data on screen.
                case 0:
                    // Case 0 needs no null branch because it binds _BudgetBookInfo itself, and a
                    // null book simply clears the notes control.
                    budgetBookInfoCtrl1.BizObject = _BudgetBookInfo;
                    budgetBookInfoCtrl1.Rebind();
                    break;
                case 1:
                    if (_BudgetBookInfo == null)
                        projectTotalFeeListModifyCtrl1.BizObject = null;
                    else
                        projectTotalFeeListModifyCtrl1.BizObject = _BudgetBookInfo.ProjectTotalFeeList;
                    // Rebind is called in both branches, so a cleared BizObject is also pushed
                    // into the control.
                    projectTotalFeeListModifyCtrl1.Rebind();
                    break;
                case 2:
                    if (_BudgetBookInfo == null)
                        projectAmountListModifyCtrl1.BizObject = null;
                    else
                    {
                        // The bill of quantities, measure and other item tabs also receive the
                        // book's Wbs alongside their list.
                        projectAmountListModifyCtrl1.BizObject = _BudgetBookInfo.ProjectAmountList;
                        projectAmountListModifyCtrl1.BudgetWbs = _BudgetBookInfo.Wbs;
                    }
                    projectAmountListModifyCtrl1.Rebind();
                    break;
                case 3:
                    if (_BudgetBookInfo == null)
                        projectCSFeeListModifyCtrl1.BizObject = null;
                    else
                    {
                        projectCSFeeListModifyCtrl1.BizObject = _BudgetBookInfo.ProjectCSList;
                        projectCSFeeListModifyCtrl1.BudgetWbs = _BudgetBookInfo.Wbs;
                    }
                    projectCSFeeListModifyCtrl1.Rebind();
                    break;
                case 4:
                    if (_BudgetBookInfo == null)
                        projectOtherFeeListModifyCtrl1.BizObject = null;
                    else
                    {
                        projectOtherFeeListModifyCtrl1.BizObject = _BudgetBookInfo.ProjectOtherList;
                        projectOtherFeeListModifyCtrl1.BudgetWbs = _BudgetBookInfo.Wbs;
                    }
                    projectOtherFeeListModifyCtrl1.Rebind();
                    break;
                case 5:
                    if (_BudgetBookInfo == null)
                        budgetTotalResQueryListCtrl1.BizObject = null;
                    else
                        budgetTotalResQueryListCtrl1.BizObject = (_BudgetBookInfo.BudgetTotalResQueryList);
                    // Unlike cases 2 to 4, the totals query receives only its list and no Wbs.
                    budgetTotalResQueryListCtrl1.Rebind();
                    break;
            }
        }

        /// <summary>
        /// Every listed child control applies its edits whatever tab is visible, so a tab that was
        /// bound earlier and then left still commits its changes.
        /// </summary>
        public override void ApplyEdit()
        {
            // The pending binding edit is committed first, so the header fields reach the object
            // before the child controls apply their own edits.
            bindingSource1.EndEdit();
            budgetBookInfoCtrl1.ApplyEdit();
            projectTotalFeeListModifyCtrl1.ApplyEdit();
            projectOtherFeeListModifyCtrl1.ApplyEdit();
            projectAmountListModifyCtrl1.ApplyEdit();
            projectCSFeeListModifyCtrl1.ApplyEdit();
            projectOtherFeeListModifyCtrl1.ApplyEdit();
        }

        private void Edit_PrjName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The current PrjId is passed to the project selection control, and a cancelled dialog
            // leaves the object untouched.
            FloatForm dlg = new FloatForm(sender as Control, new Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl((this.BizObject as IPrj).PrjId));

            // Unlike the contract picker, no Rebind follows a pick: the editor text and the two
            // IPrj fields are written by hand, so the tree and tabs are not refreshed.
            if (dlg.Execute())
            {
                // The selection dialog's grid is cast to a department tree selector. The chosen
                // department's Id and Name become the project id and name.
                ISelect<Jalvovia.Platform.DeptInfo> gridView = dlg.GridView as Jalvovia.Dlg.TreeSelectDlg<Jalvovia.Platform.MyDefaultDeptInfos, Jalvovia.Platform.DeptInfo>;
                // The dialog's GridView must be a TreeSelectDlg of DeptInfo, otherwise the as-cast
                // gives null and reading Current throws; a null Current leaves everything
                // unchanged.
                if (gridView.Current != null)
                {
                    (Edit_PrjName).Text = gridView.Current.Name;
                    (this.BizObject as IPrj).PrjId = gridView.Current.Id;
                    (this.BizObject as IPrj).PrjName = gridView.Current.Name;
                }
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The contract list is limited to the currently selected project's PrjId, so the
            // project should be chosen first.
            FloatForm dlg = new FloatForm(sender as Control, new Dlg.SelectYZContractDlg((this.BizObject as IPrj).PrjId));

            if (dlg.Execute())
            {
                // Current is cast to ContractInfo; no selection, or a row of another type, gives
                // null and the object keeps its old contract.
                Jalvovia.BizSelect.Contract.ContractInfo contract = (dlg.GridView as SelectYZContractDlg).Current as Jalvovia.BizSelect.Contract.ContractInfo;
                if (contract != null)
                {
                    (this.BizObject as IContract).ContractId = contract.Id;
                    (this.BizObject as IContract).ContractCode = contract.Code;
                    (this.BizObject as IContract).ContractName = contract.Name;
                    // A full Rebind refreshes the header fields and re-enables the budget book
                    // tree now that ContractId is set.
                    Rebind();
                }
            }
        }

        protected void budgetBookListModifyCtrl1_OnTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
                BudgetBookInfo = null;
            else
            {
                // The tree node's Id is used directly as an index into BudgetBookInfoList, so node
                // ids must line up with list positions.
                BudgetBookInfo = (this.BizObject as ContractBudgetInstanceBiz).BudgetBookInfoList[e.Node.Id];
            }
        }

        /// <summary>
        /// All three binding source events forward to OnBizDataChanged, so any edit to the bound
        /// object is reported as a data change.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Rebind's DataSource assignments raise these events as well, so OnBizDataChanged also
        /// fires during rebinding, not only after user edits.
        /// </summary>
        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void Edit_ContractCode_EditValueChanged(object sender, EventArgs e)
        {

        }

    }
}
