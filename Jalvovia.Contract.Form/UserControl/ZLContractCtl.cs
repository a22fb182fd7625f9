/*
 * A WinForms user control for editing a lease contract: the header editors bind through the
 * inherited bindingSource to ZLContractInfoBiz, and the lease-item grid binds to its
 * ZlMachInfoList property. The Load handler fills the grid's unit choices from a dictionary list
 * and reads one app setting that can unlock the supplier fields. The two plan-date handlers keep
 * the read-only day total in step. The supplier button writes the picked supplier into BizObject,
 * and the context menu adds item rows from a material picker or deletes rows. The grid is
 * refreshed after each of these so its footer sums stay current.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Contract.Form;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// Hidden from the designer toolbox. The master-detail behaviour comes from
    /// BaseMasterDetailMdfCtrl, which also supplies bindingSource and BizObject, since neither is
    /// declared here.
    /// </summary>
    [ToolboxItem(false)]
    public class ZLContractCtl : BaseMasterDetailMdfCtrl
    {
        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only on an explicit Dispose, not during finalization. It
            // owns conMenuChooseMach, which was created with this.components.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class is disposed last, after this control's own components.
            base.Dispose( disposing );
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ContextMenuStrip conMenuChooseMach;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddMach;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        /// <summary>
        /// Bound to the same bindingSource as the header editors, with DataMember "ZlMachInfoList".
        /// Detail rows therefore follow whichever contract object the binding source holds.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkId;
        private DevExpress.XtraGrid.Columns.GridColumn colMachId;
        private DevExpress.XtraGrid.Columns.GridColumn colMachCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMachName;
        private DevExpress.XtraGrid.Columns.GridColumn colMachType;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        /// <summary>
        /// One repository editor serves both the start and end date columns, so a setting changed
        /// here affects both.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMachUnits;
        /// <summary>
        /// Starts with no items. ZLContractCtl_Load appends the unit names from the dictionary
        /// list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMachPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMachTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private MemoEditEx Edit_Memo;
        /// <summary>
        /// Read-only in the designer, so the supplier name normally comes only from the button's
        /// picker. The Load handler can make it editable.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_YiFang;
        private DictionaryEdit Edit_ZLCountStyle;
        private DictionaryEdit Edit_BalanceStyle;
        private DevExpress.XtraEditors.DateEdit Date_PlanBeginDate;
        private DevExpress.XtraEditors.DateEdit Date_PlanEndDate;
        private DictionaryEdit Edit_PayStyle;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Not data-bound, so the day total is display-only and is never written to the contract
        /// object. It is rebuilt by the two plan-date handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_Days;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit Edit_YiFangLinkMan;
        private DevExpress.XtraEditors.TextEdit Edit_YiFangTel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit Edit_PreMoney;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_Money;
        private DevExpress.XtraEditors.TextEdit Edit_ZL;
        private DictionaryEdit Edit_ContractType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Edit_ConName;
        private DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.DateEdit Date_BizDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        #endregion
        /// <summary>
        /// Bound to ZLMode as text, with two fixed choices set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbZLStyle;
        /// <summary>
        /// Created hidden in InitializeComponent.
        /// </summary>
        private ToolStripMenuItem tsFromFixedMachine;

        /// <summary>
        /// Every component gets BeginInit or SuspendLayout before its properties are set, and
        /// EndInit or ResumeLayout only after all are set. Reordering these can apply settings
        /// against half-built editors. The binding source is given a type, not an instance, so the
        /// bindings resolve against ZLContractInfoBiz properties before any contract is loaded.
        /// Edit_Code binds Enabled to ManualCode, so the code is typed by hand only when that flag
        /// is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.conMenuChooseMach = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddMach = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFromFixedMachine = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colMachAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new Jalvovia.BaseBizForm.MemoEditEx();
            this.Edit_YiFang = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_ZLCountStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Days = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangLinkMan = new DevExpress.XtraEditors.TextEdit();
            this.Edit_YiFangTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ZL = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbZLStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            this.conMenuChooseMach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ZLCountStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangLinkMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZLStyle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ZLContractInfoBiz);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Location = new System.Drawing.Point(2, 211);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
            this.panel1.Size = new System.Drawing.Size(824, 204);
            this.panel1.TabIndex = 94;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.DbGrid);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(8, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(808, 197);
            this.groupControl1.TabIndex = 38;
            this.groupControl1.Text = "租赁清单";
            this.groupControl1.DoubleClick += new System.EventHandler(this.groupControl1_DoubleClick);
            // 
            // DbGrid
            // 
            this.DbGrid.ContextMenuStrip = this.conMenuChooseMach;
            this.DbGrid.DataMember = "ZlMachInfoList";
            this.DbGrid.DataSource = this.bindingSource;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 20);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBox1});
            this.DbGrid.Size = new System.Drawing.Size(804, 175);
            this.DbGrid.TabIndex = 0;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // conMenuChooseMach
            // 
            this.conMenuChooseMach.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddMach,
            this.tsFromFixedMachine,
            this.menuItemDelete});
            this.conMenuChooseMach.Name = "conMenuChooseMach";
            this.conMenuChooseMach.Size = new System.Drawing.Size(171, 70);
            // 
            // menuItemAddMach
            // 
            this.menuItemAddMach.Name = "menuItemAddMach";
            this.menuItemAddMach.Size = new System.Drawing.Size(170, 22);
            this.menuItemAddMach.Text = "从资源库选";
            this.menuItemAddMach.Click += new System.EventHandler(this.menuItemAddMach_Click);
            // 
            // tsFromFixedMachine
            // 
            this.tsFromFixedMachine.Name = "tsFromFixedMachine";
            this.tsFromFixedMachine.Size = new System.Drawing.Size(182, 22);
            this.tsFromFixedMachine.Text = "从固定资产选设备";
            this.tsFromFixedMachine.Visible = false;
            this.tsFromFixedMachine.Click += new System.EventHandler(this.tsFromFixedMachine_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(182, 22);
            this.menuItemDelete.Text = "删除本行";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colLinkId,
            this.colMachId,
            this.colMachCode,
            this.colMachName,
            this.colMachType,
            this.colStartDate,
            this.colEndDate,
            this.colMachUnits,
            this.colMachAmount,
            this.colMachPrice,
            this.colMachTotalPrice,
            this.colMemo});
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colLinkId
            // 
            this.colLinkId.Caption = "LinkId";
            this.colLinkId.FieldName = "LinkId";
            this.colLinkId.Name = "colLinkId";
            // 
            // colMachId
            // 
            this.colMachId.Caption = "MachId";
            this.colMachId.FieldName = "MachId";
            this.colMachId.Name = "colMachId";
            // 
            // colMachCode
            // 
            this.colMachCode.Caption = "编码";
            this.colMachCode.FieldName = "MachCode";
            this.colMachCode.Name = "colMachCode";
            this.colMachCode.Visible = true;
            this.colMachCode.VisibleIndex = 0;
            // 
            // colMachName
            // 
            this.colMachName.Caption = "名称";
            this.colMachName.FieldName = "MachName";
            this.colMachName.Name = "colMachName";
            this.colMachName.Visible = true;
            this.colMachName.VisibleIndex = 1;
            // 
            // colMachType
            // 
            this.colMachType.Caption = "规格型号";
            this.colMachType.FieldName = "MachType";
            this.colMachType.Name = "colMachType";
            this.colMachType.Visible = true;
            this.colMachType.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "开始时间";
            this.colStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束时间";
            this.colEndDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 4;
            // 
            // colMachUnits
            // 
            this.colMachUnits.Caption = "单位";
            this.colMachUnits.ColumnEdit = this.repositoryItemComboBox1;
            this.colMachUnits.FieldName = "MachUnits";
            this.colMachUnits.Name = "colMachUnits";
            this.colMachUnits.Visible = true;
            this.colMachUnits.VisibleIndex = 5;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colMachAmount
            // 
            this.colMachAmount.Caption = "需用数量";
            this.colMachAmount.FieldName = "MachAmount";
            this.colMachAmount.Name = "colMachAmount";
            this.colMachAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMachAmount.Visible = true;
            this.colMachAmount.VisibleIndex = 6;
            // 
            // colMachPrice
            // 
            this.colMachPrice.Caption = "租金";
            this.colMachPrice.FieldName = "MachPrice";
            this.colMachPrice.Name = "colMachPrice";
            this.colMachPrice.Visible = true;
            this.colMachPrice.VisibleIndex = 7;
            // 
            // colMachTotalPrice
            // 
            this.colMachTotalPrice.Caption = "总金额";
            this.colMachTotalPrice.FieldName = "MachTotalPrice";
            this.colMachTotalPrice.Name = "colMachTotalPrice";
            this.colMachTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMachTotalPrice.Visible = true;
            this.colMachTotalPrice.VisibleIndex = 8;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 9;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(333, 171);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 14);
            this.labelControl28.TabIndex = 93;
            this.labelControl28.Text = "备注";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.BigWinTitle = "租赁清单";
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(372, 170);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(425, 36);
            this.Edit_Memo.TabIndex = 92;
            // 
            // Edit_YiFang
            // 
            this.Edit_YiFang.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFang.Location = new System.Drawing.Point(107, 62);
            this.Edit_YiFang.Name = "Edit_YiFang";
            this.Edit_YiFang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_YiFang.Properties.ReadOnly = true;
            this.Edit_YiFang.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFang.TabIndex = 71;
            this.Edit_YiFang.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_YiFang_ButtonClick);
            // 
            // Edit_ZLCountStyle
            // 
            this.Edit_ZLCountStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZlCountMode", true));
            this.Edit_ZLCountStyle.DictionaryCode = "C000001000000001105058";
            this.Edit_ZLCountStyle.Location = new System.Drawing.Point(667, 143);
            this.Edit_ZLCountStyle.Name = "Edit_ZLCountStyle";
            this.Edit_ZLCountStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ZLCountStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_ZLCountStyle.TabIndex = 88;
            // 
            // Edit_BalanceStyle
            // 
            this.Edit_BalanceStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(372, 143);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_BalanceStyle.TabIndex = 86;
            // 
            // Date_PlanBeginDate
            // 
            this.Date_PlanBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(107, 114);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanBeginDate.TabIndex = 78;
            this.Date_PlanBeginDate.EditValueChanged += new System.EventHandler(this.Date_PlanBeginDate_EditValueChanged);
            // 
            // Date_PlanEndDate
            // 
            this.Date_PlanEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(372, 118);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanEndDate.TabIndex = 79;
            this.Date_PlanEndDate.EditValueChanged += new System.EventHandler(this.Date_PlanEndDate_EditValueChanged);
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(107, 141);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_PayStyle.TabIndex = 82;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(311, 120);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 90;
            this.labelControl21.Text = "结束日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(46, 116);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 89;
            this.labelControl20.Text = "开始日期";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(624, 122);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 87;
            this.labelControl19.Text = "总天数";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(590, 144);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 85;
            this.labelControl10.Text = "租赁结算方式";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 171);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 83;
            this.labelControl1.Text = "租赁方式*";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(311, 146);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 84;
            this.labelControl18.Text = "结算方式";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(46, 143);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 81;
            this.labelControl17.Text = "支付方式";
            // 
            // Edit_Days
            // 
            this.Edit_Days.Location = new System.Drawing.Point(667, 117);
            this.Edit_Days.Name = "Edit_Days";
            this.Edit_Days.Properties.ReadOnly = true;
            this.Edit_Days.Size = new System.Drawing.Size(130, 21);
            this.Edit_Days.TabIndex = 80;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(606, 91);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 76;
            this.labelControl14.Text = "签约日期*";
            // 
            // Edit_YiFangLinkMan
            // 
            this.Edit_YiFangLinkMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangLinkMan", true));
            this.Edit_YiFangLinkMan.Location = new System.Drawing.Point(372, 64);
            this.Edit_YiFangLinkMan.Name = "Edit_YiFangLinkMan";
            this.Edit_YiFangLinkMan.Properties.ReadOnly = true;
            this.Edit_YiFangLinkMan.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFangLinkMan.TabIndex = 72;
            // 
            // Edit_YiFangTel
            // 
            this.Edit_YiFangTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangTel", true));
            this.Edit_YiFangTel.Location = new System.Drawing.Point(667, 63);
            this.Edit_YiFangTel.Name = "Edit_YiFangTel";
            this.Edit_YiFangTel.Properties.ReadOnly = true;
            this.Edit_YiFangTel.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFangTel.TabIndex = 73;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(306, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 67;
            this.labelControl8.Text = "供方联系人";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(601, 65);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 69;
            this.labelControl13.Text = "供货方电话";
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(372, 89);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 21);
            this.Edit_PreMoney.TabIndex = 75;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(508, 92);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 63;
            this.labelControl12.Text = "元";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(243, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 62;
            this.labelControl11.Text = "元";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(321, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 64;
            this.labelControl9.Text = "预付款";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(107, 89);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(130, 21);
            this.Edit_Money.TabIndex = 74;
            // 
            // Edit_ZL
            // 
            this.Edit_ZL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_ZL.Location = new System.Drawing.Point(372, 34);
            this.Edit_ZL.Name = "Edit_ZL";
            this.Edit_ZL.Size = new System.Drawing.Size(425, 21);
            this.Edit_ZL.TabIndex = 70;
            // 
            // Edit_ContractType
            // 
            this.Edit_ContractType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(107, 34);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 21);
            this.Edit_ContractType.TabIndex = 68;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(41, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 61;
            this.labelControl7.Text = "合同价款*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(38, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "供方名称*";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(311, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 59;
            this.labelControl5.Text = "租赁单位*";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(46, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "合同类型*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(311, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "合同名称*";
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(372, 6);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Size = new System.Drawing.Size(425, 21);
            this.Edit_ConName.TabIndex = 66;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(107, 6);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 21);
            this.Edit_Code.TabIndex = 65;
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(667, 90);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(130, 21);
            this.Date_BizDate.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(46, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "合同编码*";
            // 
            // cbZLStyle
            // 
            this.cbZLStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZLMode", true));
            this.cbZLStyle.Location = new System.Drawing.Point(107, 168);
            this.cbZLStyle.Name = "cbZLStyle";
            this.cbZLStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbZLStyle.Properties.Items.AddRange(new object[] {
            "内部租赁",
            "外部承租"});
            this.cbZLStyle.Size = new System.Drawing.Size(130, 21);
            this.cbZLStyle.TabIndex = 95;
            this.cbZLStyle.SelectedIndexChanged += new EventHandler(cbZLStyle_SelectedIndexChanged);
            // 
            // ZLContractCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbZLStyle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.Edit_YiFang);
            this.Controls.Add(this.Edit_ZLCountStyle);
            this.Controls.Add(this.Edit_BalanceStyle);
            this.Controls.Add(this.Date_PlanBeginDate);
            this.Controls.Add(this.Date_PlanEndDate);
            this.Controls.Add(this.Edit_PayStyle);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Edit_Days);
            this.Controls.Add(this.Edit_YiFangLinkMan);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.Edit_YiFangTel);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.Edit_PreMoney);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.Edit_ZL);
            this.Controls.Add(this.Edit_ContractType);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_ConName);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.labelControl2);
            this.Name = "ZLContractCtl";
            this.Size = new System.Drawing.Size(828, 417);
            this.Load += new System.EventHandler(this.ZLContractCtl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            this.conMenuChooseMach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ZLCountStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangLinkMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZLStyle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the handlers are attached, because the editors they
        /// attach to are created there.
        /// </summary>
        public ZLContractCtl()
        {
            // 该调用是 Windows.Forms 设计器所必需的。
            InitializeComponent();

            // Both money editors share one display handler, so any change to the capitalised
            // format applies to the contract price and to the prepayment alike.
            Edit_Money.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Edit_CustomDisplayText);
            Edit_PreMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Edit_CustomDisplayText);
        }

        /// <summary>
        /// Backing field for SupplierFromPrj. It is read only when the supplier button is clicked,
        /// so changing it takes effect on the next click.
        /// </summary>
        private bool _SupplierFromPrj = false;
        /// <summary>
        /// Chooses which form of the supplier lookup the supplier button uses. The default is
        /// false.
        /// </summary>
        public bool SupplierFromPrj
        {
            get { return _SupplierFromPrj; }
            set { _SupplierFromPrj = value; }
        }

        /// <summary>
        /// Only the shown text changes. The bound decimal in EditValue is untouched, so saving
        /// still writes the number.
        /// </summary>
        private void Edit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // The amount fields show their value in the capitalised wording from
                // ConvertDecimalToStringWan, while the edit format stays numeric. A null value
                // keeps the default text.
                e.DisplayText = HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
        }

        /// <summary>
        /// Runs on each Load event. It sets up the grid drawing and unit list, then applies the
        /// ProjectAssign setting.
        /// </summary>
        private void ZLContractCtl_Load(object sender, EventArgs e)
        {
            // The unit choices for the grid's unit column come from the dictionary list with this
            // id. They are loaded once per load, so each load appends the names again.
            DictCodeSelectList codeList = new DictCodeSelectList();
            codeList.Id = "C000001000000001522173";
            // GetListData takes the request object carrying the Id and returns the filled list,
            // which replaces codeList. Each entry's Name becomes one combo item.
            codeList = DictCodeSelectList.GetListData(codeList);
            foreach (CodeInfo code in codeList)
            {
                this.repositoryItemComboBox1.Items.Add(code.Name);
            }

            // Row-indicator and header drawing are delegated to gridAppUtil. The 35-pixel
            // indicator width set in InitializeComponent leaves room for what is drawn there.
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);
            string projectAssign;
            // The supplier, contact and phone fields are read-only by default, so they are
            // normally filled only through the picker. With ProjectAssign set to "SELRARO" in app
            // settings they become hand-editable.
            projectAssign = System.Configuration.ConfigurationManager.AppSettings["ProjectAssign"];
            // An exact, case-sensitive match. A missing key returns null, so the three supplier
            // fields stay read-only.
            if (projectAssign == "SELRARO")
            {
                this.Edit_YiFang.Properties.ReadOnly = false;
                this.Edit_YiFangLinkMan.Properties.ReadOnly = false;
                this.Edit_YiFangTel.Properties.ReadOnly = false;
            }
        }

        #region EditValueChanged Events
        private void Date_PlanBeginDate_EditValueChanged(object sender, EventArgs e)
        {
            // The day count is shown only when both dates have text. If either is cleared, the
            // total is blanked rather than computed against a default DateTime.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(this.Date_PlanBeginDate.Text))
            {
                this.Edit_Days.Text = null;
            }
            else
            {
                // Inclusive day count: both the start and end dates are counted. For example, a
                // start of the 1st and an end of the 10th gives (10th + 1 day) - 1st = 10 days,
                // and equal dates give 1.
                this.Edit_Days.Text = (this.Date_PlanEndDate.DateTime.AddDays(1) - this.Date_PlanBeginDate.DateTime).Days.ToString();
            }
        }

        private void Edit_YiFang_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The supplier picker needs the parent form's Context. With no context the button does
            // nothing. The casts require the control to sit on a BaseModifyForm.
            if (((BaseForm.BaseForm)(BaseForm.BaseModifyForm)this.ParentForm).Context == null) return;

            // When SupplierFromPrj is true, the extra argument 1 is passed to the supplier lookup.
            // The chosen supplier is written into BizObject, which must implement IJiaFangYiFang.
            if (SupplierFromPrj == false)
            {
                FoundationForm.BaseForm.DictCodeSelect.GetSupplierInfo(((BaseForm.BaseForm)(BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender, (IJiaFangYiFang)this.BizObject);
            }
            else
            {
                FoundationForm.BaseForm.DictCodeSelect.GetSupplierInfo(((BaseForm.BaseForm)(BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender, (IJiaFangYiFang)this.BizObject, 1);
            }
        }

        private void Date_PlanEndDate_EditValueChanged(object sender, EventArgs e)
        {
            // The editors' Text is tested rather than EditValue, so a date cleared by the user
            // counts as missing.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(this.Date_PlanBeginDate.Text))
            {
                this.Edit_Days.Text = null;
            }
            else
            {
                // Same inclusive count as the start-date handler. Either date changing
                // recalculates it, so the two handlers must stay identical or the total will
                // depend on which date was edited last.
                this.Edit_Days.Text = (this.Date_PlanEndDate.DateTime.AddDays(1) - this.Date_PlanBeginDate.DateTime).Days.ToString();
            }
        }
        #endregion

        #region GridView
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Refreshing after each cell edit lets the footer sums of quantity and total amount
            // pick up the change.
            DbGrid.RefreshDataSource();
        }
        #endregion

        #region Routes
        /// <summary>
        /// Row removal is handed to DevGridAppUtil, given both the grid and its view. The context
        /// menu is attached to DbGrid, so this runs from a right-click on the grid.
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            DevGridAppUtil.DeleteItem(DbGrid, this.gridView1);
        }
        private void menuItemAddMach_Click(object sender, EventArgs e)
        {
            gridView1.Focus();
            MatSelectDlg selectDlg = new MatSelectDlg();
            // Rows are added only when Execute returns true. Otherwise the list and grid are left
            // unchanged.
            if (selectDlg.Execute())
            {
                // The detail list is read by reflection from the property named "ZlMachInfoList",
                // the same name the grid binds to as DataMember. Renaming the property breaks
                // both, and the cast requires it to be a ConMachInfoList.
                ConMachInfoList machList = (ConMachInfoList)this.BizObject.GetType().GetProperty("ZlMachInfoList").GetValue(this.BizObject, null);
                foreach (MatInfo mat in selectDlg)
                {
                    // Each pass reads selectDlg.Current rather than the loop variable, so what
                    // gets added depends on how the dialog advances Current during enumeration. A
                    // null Current stops the loop, and the rest of the selection is skipped.
                    MatInfo matInfo = selectDlg.Current;
                    if (matInfo == null) break;
                    // Each new row takes id, code, name, type, class id and price from the
                    // material, with an empty string for the sixth argument. Dates, quantity and
                    // total start at whatever ConMachInfo sets.
                    ConMachInfo machInfo = new ConMachInfo(matInfo.Id, matInfo.Code, matInfo.Name, matInfo.Type, matInfo.ClassId, "", matInfo.Price);
                    // The row is marked as a child of the contract before it is added to the list.
                    // It is then saved as part of the parent contract, not on its own.
                    machInfo.DoMarkAsChild();
                    machList.Add(machInfo);
                }
                // Rows added straight to the list are not shown until the grid is told to refresh.
                DbGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// sender is groupControl1. When its parent is already a FloatContainerForm, the list is
        /// being shown enlarged, so a second double-click does not open another window.
        /// </summary>
        private void groupControl1_DoubleClick(object sender, EventArgs e)
        {
            //增加放大的窗口
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "租赁清单");
        }
        #endregion

        private void cbZLStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.ComboBoxEdit).Text == "内部租赁")
            {
                this.tsFromFixedMachine.Visible =false;
            }
            else
                this.tsFromFixedMachine.Visible = false;
        }

        private void tsFromFixedMachine_Click(object sender, EventArgs e)
        { 
        }
    }
}
