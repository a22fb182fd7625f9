/*
 * A WinForms editing control for one month's real cost entry. A header of project, month, date,
 * contract, unit-project and owner editors binds through bindingSource1 to the business object, a
 * tree of cost subjects binds through subListBindingSource to its SubList, and a memo box sits
 * below. Picking a month reloads SubList and calls Rebind, which points both binding sources at
 * the live objects. The selected tree row, read through Current, drives TraceDetailBill, which
 * builds a query for that row's cost subject type and shows the detail ledger in a floating
 * dialog. The contract and unit-project pickers write their choices straight into the business
 * object, and ApplyEdit commits pending cell and header edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using Jalvovia.CostManageBiz;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// Expects BizObject to be a RealCostInputExBiz_SM that also implements IPrj, IMonth, IContract
    /// and IUnitActivity, because the handlers cast it to each of these with as and use the result
    /// without checking.
    /// </summary>
    public class RealCostInputCtrlEx_SM : BaseModifyCtrl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Shows SubList as a hierarchy: each row's Pwbs names the Wbs of its parent row, and the
        /// footer sums amount columns over all nodes, not only the roots.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        /// <summary>
        /// Header editors bind here; the design-time data source is only a type, and Rebind
        /// replaces it with the live BizObject.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCostMoney;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMemo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        /// <summary>
        /// At design time this is chained to bindingSource1's SubList member; Rebind points it
        /// directly at the list instead.
        /// </summary>
        private System.Windows.Forms.BindingSource subListBindingSource;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Edit_YeZhu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Edit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit Edit_UnitPrj;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit Edit_YZContract;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Hooked to a hyperlink editor, and its cells can only open an editor when the row's
        /// CalMoney is non-zero, as enforced in treeList1_ShowingEditor.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCalMoney;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YeZhu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitPrj = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YZContract = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCostMoney = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMemo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCalMoney = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_YeZhu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_UnitPrj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_YZContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.subListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostManageBiz.RealCostInputExBiz);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonEdit1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.Edit_YeZhu);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.Edit_Date);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.Edit_UnitPrj);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.Edit_YZContract);
            this.panelControl1.Controls.Add(this.Edit_PrjName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(828, 81);
            this.panelControl1.TabIndex = 20;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.buttonEdit1.Location = new System.Drawing.Point(285, 11);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.ReadOnly = true;
            this.buttonEdit1.Size = new System.Drawing.Size(159, 21);
            this.buttonEdit1.TabIndex = 20;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(255, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "月份";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "工程项目";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "合同编码*";
            // 
            // Edit_YeZhu
            // 
            this.Edit_YeZhu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "YZName", true));
            this.Edit_YeZhu.Location = new System.Drawing.Point(512, 45);
            this.Edit_YeZhu.Name = "Edit_YeZhu";
            this.Edit_YeZhu.Size = new System.Drawing.Size(163, 21);
            this.Edit_YeZhu.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(231, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "单位工程";
            // 
            // Edit_Date
            // 
            this.Edit_Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Edit_Date.EditValue = null;
            this.Edit_Date.Location = new System.Drawing.Point(512, 11);
            this.Edit_Date.Name = "Edit_Date";
            this.Edit_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Date.Size = new System.Drawing.Size(163, 21);
            this.Edit_Date.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(458, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "业主名称";
            // 
            // Edit_UnitPrj
            // 
            this.Edit_UnitPrj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitPrj.Location = new System.Drawing.Point(285, 45);
            this.Edit_UnitPrj.Name = "Edit_UnitPrj";
            this.Edit_UnitPrj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_UnitPrj.Size = new System.Drawing.Size(159, 21);
            this.Edit_UnitPrj.TabIndex = 14;
            this.Edit_UnitPrj.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_UnitPrj_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(482, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "日期";
            // 
            // Edit_YZContract
            // 
            this.Edit_YZContract.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_YZContract.Location = new System.Drawing.Point(69, 45);
            this.Edit_YZContract.Name = "Edit_YZContract";
            this.Edit_YZContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_YZContract.Properties.ReadOnly = true;
            this.Edit_YZContract.Size = new System.Drawing.Size(154, 21);
            this.Edit_YZContract.TabIndex = 15;
            this.Edit_YZContract.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_YZContract_ButtonClick);
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(69, 11);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(154, 21);
            this.Edit_PrjName.TabIndex = 13;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colId,
            this.colName,
            this.colCode,
            this.colCostMoney,
            this.colMemo,
            this.colCalMoney});
            this.treeList1.DataSource = this.subListBindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 81);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemButtonEdit1});
            this.treeList1.Size = new System.Drawing.Size(828, 355);
            this.treeList1.TabIndex = 0;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 76;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 76;
            // 
            // colCode
            // 
            this.colCode.Caption = "编码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 76;
            // 
            // colCostMoney
            // 
            this.colCostMoney.AllNodesSummary = true;
            this.colCostMoney.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.colCostMoney.AppearanceCell.Options.UseBackColor = true;
            this.colCostMoney.Caption = "金额";
            this.colCostMoney.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colCostMoney.FieldName = "CostMoney";
            this.colCostMoney.Format.FormatString = "{0:n}";
            this.colCostMoney.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostMoney.Name = "colCostMoney";
            this.colCostMoney.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colCostMoney.SummaryFooterStrFormat = "{0:n}";
            this.colCostMoney.Visible = true;
            this.colCostMoney.VisibleIndex = 2;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 3;
            // 
            // colCalMoney
            // 
            this.colCalMoney.AllNodesSummary = true;
            this.colCalMoney.Caption = "归集金额";
            this.colCalMoney.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colCalMoney.FieldName = "CalMoney";
            this.colCalMoney.Format.FormatString = "{0:n}";
            this.colCalMoney.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCalMoney.Name = "colCalMoney";
            this.colCalMoney.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colCalMoney.SummaryFooterStrFormat = "{0:n}";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatString = "{0:n}";
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            
            // subListBindingSource
            // 
            this.subListBindingSource.DataMember = "SubList";
            this.subListBindingSource.DataSource = this.bindingSource1;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.memoEdit1);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 436);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(828, 83);
            this.panelControl3.TabIndex = 22;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.memoEdit1.Location = new System.Drawing.Point(69, 3);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(628, 56);
            this.memoEdit1.TabIndex = 5;
            this.memoEdit1.DoubleClick += new EventHandler(memoEdit1_DoubleClick);
            //
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "备     注";
            // 
            // RealCostInputCtrlEx_SM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "RealCostInputCtrlEx_SM";
            this.Size = new System.Drawing.Size(828, 519);
            ((System.ComponentModel.ISupportInitialize) (this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_YeZhu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_UnitPrj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_YZContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.subListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components = null;


        /// <summary>
        /// The repository items and the tree are created inside InitializeComponent, so these
        /// handlers can only be attached after it returns.
        /// </summary>
        public RealCostInputCtrlEx_SM()
        {
            InitializeComponent();
            repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            treeList1.ShowingEditor += new System.ComponentModel.CancelEventHandler(treeList1_ShowingEditor);
        }


        /// <summary>
        /// Fires from the plus button inside an amount cell; the in-place editor that raised it is
        /// passed on as the anchor for the trace dialog.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Current != null)
                TraceDetailBill(sender);
        }

        #region"属性"
        /// <summary>
        /// 当前选中项目
        /// </summary>
        public RealCostSubjectInputEx_SM Current
        {
            get
            {
                // With no selected node there is no current subject, and callers must treat null
                // as "nothing to trace".
                if (treeList1.Selection.Count == 0)
                    return null;
                // Uses the first selected node's Id as an index into SubList, so it depends on
                // node ids matching list positions; selecting the row at list position 2 returns
                // SubList[2].
                return (base.BizObject as RealCostInputExBiz_SM).SubList[treeList1.Selection[0].Id];
            }
        }
        #endregion

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            
        }

        public void TraceDetailBill(object sender)
        {
            // Builds a one-month calendar period from the business object's year and month, which
            // every branch below uses to limit its query.
            Core.StatPeriod period = new Jalvovia.Core.StatPeriod(PeriodStyle.spMonth, PeriodType.ptCalendar);
            period.BeginYear = (this.BizObject as Core.Interface.IMonth).BizYear;
            period.BeginMonth = (this.BizObject as Core.Interface.IMonth).BizMonth;
            // The period is built before this check, so a missing business object interface fails
            // even when no row is selected.
            if (Current == null) return;
            string subCode = Current.Code;
            string subName = Current.Name;

            #region 分包业务
            // The type checks below are separate ifs, not else-ifs, so a row matching more than
            // one condition opens more than one dialog; each branch follows the same order: create
            // query, fill it, InitForm, assign BizObject, Execute, Rebind, then show.
            if (Current.CostSubjectType == "成本")
            {
                Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMatType query = Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMatType.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.Period = period;
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            // Labour and professional subcontracts share one query type and differ only in FBType.
            if (Current.CostSubjectType == "劳务分包")
            {
                Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByFenBao query = Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByFenBao.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode; ;
                query.FBType = 1;//劳务分包
                query.Period = period;
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            if (Current.CostSubjectType == "专业分包")
            {
                Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByFenBao query = Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByFenBao.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.FBType = 0;//专业分包
                query.Period = period;
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            #endregion

            #region 租赁费业务
            // Both rental branches use the machine query and differ only in Flag: 0 here, 1 for
            // the turnover material rental below.
            if (Current.CostSubjectType == "租赁费")
            {
                Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMachine query = Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMachine.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.Period = period;
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            if (Current.CostSubjectType == "周转材租赁费")
            {
                Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMachine query = Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItemByMachine.New();
                query.Flag = 1;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.Period = period;
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.ContractCostQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            #endregion

            #region "材料费业务"
            // Matches on the subject name as well as the type, so a row of another type whose name
            // contains either phrase also opens the material fee ledger.
            if (Current.CostSubjectType == "其他直接费"
                || Current.Name.Contains("临时设施费")
                || Current.Name.Contains("安全文明施工费"))
            {
                Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType query = Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.Period = period;
                MatFeeInOutQueryCtrl ctrl = new MatFeeInOutQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            if (Current.CostSubjectType == "材料费")
            {
                Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType query = Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType.New();
                query.Flag = 0;
                query.PrjId = (this.BizObject as Core.Interface.IPrj).PrjId;
                query.PrjName = (this.BizObject as Core.Interface.IPrj).PrjName;
                query.Code = subCode;
                query.Period = period;
                MatFeeInOutQueryCtrl ctrl = new MatFeeInOutQueryCtrl(query);
                ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryItem));
                ctrl.BizObject = query;
                (ctrl.BizObject as Core.Interface.IExecute).Execute();
                ctrl.Rebind();
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }
            #endregion

        }

        /// <summary>
        /// The contract picker is filtered by the current project id; a confirmed choice writes its
        /// id, code and name, and the owner name is taken from the contract's JiaFangName.
        /// </summary>
        private void Edit_YZContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm frm = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                // Casts through object because the dialog's Current is not declared as
                // ContractInfo; a cancelled dialog or an empty selection leaves the business
                // object unchanged.
                Jalvovia.BizSelect.Contract.ContractInfo info = (Jalvovia.BizSelect.Contract.ContractInfo)(object)(frm.GridView as SelectYZContractDlg).Current;
                if (info != null)
                {
                    (this.BizObject as IContract).ContractId = info.Id;
                    (this.BizObject as IContract).ContractCode = info.Code;
                    (this.BizObject as IContract).ContractName = info.Name;//合同名称
                    ((RealCostInputExBiz_SM)this.BizObject).YZName = info.JiaFangName;
                }
            }
        }
        /// <summary>
        /// Copies name, id, code and Wbs of the chosen unit project together, so the four fields
        /// always describe the same activity.
        /// </summary>
        private void Edit_UnitPrj_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm frm = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                Jalvovia.BizSelect.ActivityItemInfo info = (frm.GridView as SelectActivityInfoDlg).Current;
                if (info != null)
                {
                    (this.BizObject as IUnitActivity).UnitActivityName = info.Name; ;
                    (this.BizObject as IUnitActivity).UnitActivityId = info.Id;
                    (this.BizObject as IUnitActivity).UnitActivityCode = info.Code;
                    (this.BizObject as IUnitActivity).UnitActivityWbs = info.Wbs;
                }
            }
        }
        /// <summary>
        /// Changing the month reloads the whole cost subject list for the new period; pending tree
        /// edits are replaced by the freshly loaded SubList.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int year = (BizObject as IMonth).BizYear;
            int month = (BizObject as IMonth).BizMonth;
            // A zero year or month opens the picker at today's value; for example, BizYear 0 and
            // BizMonth 0 start the picker at the current year and month.
            if (year == 0) year = DateTime.Now.Year;
            if (month == 0) month = DateTime.Now.Month;
            FloatForm frm = new FloatForm((Control)sender, new MonthSelectDlg(year, month));
            if (frm.Execute())
            {
                MonthSelectDlg dlg = frm.GridView as MonthSelectDlg;
                // The wait form is closed in finally, so it goes away whether or not the reload
                // throws.
                ThreadWaitForm WaitFormInst = ThreadWaitForm.GetInstance("正在获取数据...");
                try
                {
                   (BizObject as IMonth).BizYear = dlg.Year;
                   (this.BizObject as IMonth).BizMonth = dlg.Month;
                   (this.BizObject as RealCostInputExBiz_SM).SubList = RealCostSubjectInputListEx_SM.Get(this.BizObject as RealCostInputExBiz_SM);
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
                finally
                {
                    WaitFormInst.EndWaitForm();
                }
                // Runs only after a successful reload, since an exception leaves the method before
                // this point.
                this.Rebind();
            }
        }

        /// <summary>
        /// Must be called after SubList is replaced, because the binding sources keep a reference
        /// to the old list until they are reassigned.
        /// </summary>
        public override void Rebind()
        {
            base.Rebind();
            // DataMember is cleared first because the new data source is the list itself; keeping
            // "SubList" would look for that member on the list.
            subListBindingSource.DataMember = "";
            subListBindingSource.DataSource = (this.BizObject as RealCostInputExBiz_SM).SubList;
            bindingSource1.DataSource = this.BizObject;
            // Expands every level after binding so all nested subjects are visible without manual
            // expanding.
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Order matters: closing the tree editor first pushes an in-cell value into its row before
        /// the header binding ends its edit.
        /// </summary>
        public override void ApplyEdit()
        {
            treeList1.CloseEditor();
            bindingSource1.EndEdit();
        }

        private void memoEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the memo in a floating container for larger editing, but not when the memo is
            // already hosted in one, which avoids opening a nested container on a double-click
            // there.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }

        /// <summary>
        /// Display only: zero amounts are drawn as blank cells, while the underlying values and
        /// footer sums stay unchanged.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "CalMoney" || e.Column.FieldName == "CostMoney" || e.Column.FieldName == "TotalMoney")
            {
                if ((decimal)e.CellValue == 0)
                    e.CellText = "";
            }
        }

        /// <summary>
        /// Blocks the CalMoney cell editor on rows whose CalMoney is zero, so the link can only be
        /// used where there is a collected amount.
        /// </summary>
        private void treeList1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (treeList1.FocusedColumn.FieldName == "CalMoney")
            {
                if (Current.CalMoney == 0)
                {
                    e.Cancel = true;
                }
            }
        }


    }


}
