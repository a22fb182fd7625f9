/*
 * Edits a transfer-in bill: header editors bind through bindingSource1 to the bill, and the
 * material grid binds through subListBindingSource to the bill's SubList. Lines arrive in one of
 * two ways. Choosing a transfer-out bill on the code button clears existing lines after
 * confirmation and calls LoadDataFromDiaochuBill; picking stock adds lines from the bill's
 * warehouse. Editing quantity, price or total sets a flag, and leaving that cell recomputes the
 * dependent value on the focused line. Every change reported by bindingSource1 goes to
 * OnBizDataChanged, and the reversal box is enabled by SetActionState and builds reversal data
 * when ticked.
 */
#region
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizInterface;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.MatManageForm.Dlg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

#endregion

namespace Jalvovia.MatManageForm
{
	/// <summary>
	/// Entry control for a transfer-in bill. The header binds to bindingSource1 and the material
	/// grid binds to its SubList through subListBindingSource.
	/// </summary>
	public class MatInDiaoboCtrl : BaseModifyCtrl
	{
		/// <summary>
		/// Owns the two binding sources created in InitializeComponent and is disposed with the
		/// control when Dispose is called with disposing true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Only one of these three flags is set at a time. It records which cell was edited last,
		/// so that leaving that cell knows which value to work out from the other two.
		/// </summary>
		protected bool AmountChanged = false;
		protected bool PriceChanged = false;
		protected bool TotalpriceChanged = false;
		public DevExpress.XtraEditors.PanelControl panel_Top;
		public DevExpress.XtraEditors.LabelControl label_BizDate;
		public DevExpress.XtraEditors.DateEdit Date_BizDate;
		public DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Read-only, so the code is filled only by choosing a transfer-out bill through its combo
		/// button, which is handled by Edit_Code_ButtonClick on ButtonPressed.
		/// </summary>
		public DevExpress.XtraEditors.ButtonEdit Edit_Code;
		public DevExpress.XtraEditors.PanelControl panel_Bottom;
		/// <summary>
		/// Despite its name, this editor is bound to the bill's StorageManager field.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Edit_MatManager;
		public DevExpress.XtraEditors.GroupControl groupControl1;
		public DevExpress.XtraEditors.LabelControl labelControl9;
		/// <summary>
		/// Bound to MatMan, not to a LoanMan field.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Edit_LoanMan;
		public DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.TextEdit Edit_PrjManager;
		public DevExpress.XtraEditors.LabelControl labelControl7;
		public DevExpress.XtraEditors.LabelControl labelControl6;
		public System.Windows.Forms.BindingSource bindingSource1;
		public System.Windows.Forms.BindingSource subListBindingSource;
		public DevExpress.XtraEditors.LabelControl labelControl15;
		public DevExpress.XtraEditors.TextEdit Edit_StorageMan;
		public DevExpress.XtraEditors.TextEdit Edit_Memo;
		/// <summary>
		/// Created disabled and read-only, so StorageName changes through the binding or through
		/// Edit_StorageName_ButtonClick, which also sets StorageId and StorageCode.
		/// </summary>
		public DevExpress.XtraEditors.ButtonEdit Edit_StorageName;
		public DevExpress.XtraEditors.LabelControl labelControl12;
		public DevExpress.XtraGrid.GridControl grid_Edit;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatCode;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatName;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatType;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatQuality;
		protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit regEdit_MatQuality;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatAmount;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regAmount;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regPrice;
		protected DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regTotalPrice;
		protected DevExpress.XtraGrid.Columns.GridColumn colMemo;
		public DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Bound to InformCode and typed freely.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Edit_;
		/// <summary>
		/// Displays DisplayStorageName1, whereas Edit_StorageName1_ButtonClick writes StorageName1
		/// and the unit fields, so the shown text comes from the bill rather than straight from the
		/// pick.
		/// </summary>
		public DevExpress.XtraEditors.ButtonEdit Edit_StorageName1;
		public DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.TextEdit Edit_ActivityName;
		public DevExpress.XtraEditors.LabelControl labelControl5;
		public DevExpress.XtraEditors.TextEdit Edit_Driver;
		public DevExpress.XtraEditors.LabelControl labelControl10;
		public DevExpress.XtraEditors.TextEdit Edit_CheckMan;
		public DevExpress.XtraEditors.LabelControl labelControl11;
		public DevExpress.XtraEditors.TextEdit Edit_CarNo;
		/// <summary>
		/// Bound to IsBalance. SetActionState decides whether it can be ticked, and
		/// ck_IsBalance_Click reacts to the tick.
		/// </summary>
		protected DevExpress.XtraEditors.CheckEdit ck_IsBalance;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatInDiaoboCtrl));
			this.panel_Top = new DevExpress.XtraEditors.PanelControl();
			this.ck_IsBalance = new DevExpress.XtraEditors.CheckEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_ActivityName = new DevExpress.XtraEditors.TextEdit();
			this.Edit_StorageName1 = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_ = new DevExpress.XtraEditors.TextEdit();
			this.Edit_StorageName = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.label_BizDate = new DevExpress.XtraEditors.LabelControl();
			this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_Code = new DevExpress.XtraEditors.ButtonEdit();
			this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_Driver = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_CarNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_StorageMan = new DevExpress.XtraEditors.TextEdit();
			this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_LoanMan = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_PrjManager = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_MatManager = new DevExpress.XtraEditors.TextEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.grid_Edit = new DevExpress.XtraGrid.GridControl();
			this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatQuality = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regEdit_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colMatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
			this.panel_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ck_IsBalance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ActivityName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
			this.panel_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Driver.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CarNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_LoanMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumn1
			// 
			gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			gridColumn1.AppearanceCell.Options.UseForeColor = true;
			gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn1.Caption = "单位";
			gridColumn1.FieldName = "MatUnits";
			gridColumn1.Name = "colMatUnits";
			gridColumn1.OptionsColumn.AllowEdit = false;
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 2;
			gridColumn1.Width = 64;
			// 
			// panel_Top
			// 
			this.panel_Top.Controls.Add(this.ck_IsBalance);
			this.panel_Top.Controls.Add(this.labelControl4);
			this.panel_Top.Controls.Add(this.Edit_ActivityName);
			this.panel_Top.Controls.Add(this.Edit_StorageName1);
			this.panel_Top.Controls.Add(this.labelControl3);
			this.panel_Top.Controls.Add(this.labelControl2);
			this.panel_Top.Controls.Add(this.Edit_);
			this.panel_Top.Controls.Add(this.Edit_StorageName);
			this.panel_Top.Controls.Add(this.labelControl12);
			this.panel_Top.Controls.Add(this.label_BizDate);
			this.panel_Top.Controls.Add(this.Date_BizDate);
			this.panel_Top.Controls.Add(this.labelControl1);
			this.panel_Top.Controls.Add(this.Edit_Code);
			this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Top.Location = new System.Drawing.Point(0, 0);
			this.panel_Top.Name = "panel_Top";
			this.panel_Top.Size = new System.Drawing.Size(883, 88);
			this.panel_Top.TabIndex = 14;
			// 
			// ck_IsBalance
			// 
			this.ck_IsBalance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsBalance", true));
			this.ck_IsBalance.Location = new System.Drawing.Point(268, 18);
			this.ck_IsBalance.Name = "ck_IsBalance";
			this.ck_IsBalance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ck_IsBalance.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.ck_IsBalance.Properties.Appearance.Options.UseBackColor = true;
			this.ck_IsBalance.Properties.Appearance.Options.UseForeColor = true;
			this.ck_IsBalance.Properties.Caption = "冲";
			this.ck_IsBalance.Size = new System.Drawing.Size(36, 19);
			this.ck_IsBalance.TabIndex = 50;
			this.ck_IsBalance.ToolTip = "提交的单据如未办理出入库可勾选生成冲账单。";
			this.ck_IsBalance.Click += new System.EventHandler(this.ck_IsBalance_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MatInStorageDiaoboBillInstanceBiz);
			this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
			this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
			this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(607, 46);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(72, 14);
			this.labelControl4.TabIndex = 45;
			this.labelControl4.Text = "拟用单位工程";
			// 
			// Edit_ActivityName
			// 
			this.Edit_ActivityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ActivityName", true));
			this.Edit_ActivityName.Location = new System.Drawing.Point(685, 43);
			this.Edit_ActivityName.Name = "Edit_ActivityName";
			this.Edit_ActivityName.Size = new System.Drawing.Size(172, 21);
			this.Edit_ActivityName.TabIndex = 44;
			// 
			// Edit_StorageName1
			// 
			this.Edit_StorageName1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayStorageName1", true));
			this.Edit_StorageName1.Enabled = false;
			this.Edit_StorageName1.Location = new System.Drawing.Point(396, 45);
			this.Edit_StorageName1.Name = "Edit_StorageName1";
			this.Edit_StorageName1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.Edit_StorageName1.Properties.ReadOnly = true;
			this.Edit_StorageName1.Size = new System.Drawing.Size(172, 21);
			this.Edit_StorageName1.TabIndex = 42;
			this.Edit_StorageName1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName1_ButtonClick);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(323, 48);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(67, 14);
			this.labelControl3.TabIndex = 43;
			this.labelControl3.Text = "调出方仓库*";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(335, 18);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(55, 14);
			this.labelControl2.TabIndex = 41;
			this.labelControl2.Text = "通知单号*";
			// 
			// Edit_
			// 
			this.Edit_.AllowDrop = true;
			this.Edit_.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "InformCode", true));
			this.Edit_.Location = new System.Drawing.Point(396, 15);
			this.Edit_.Name = "Edit_";
			this.Edit_.Size = new System.Drawing.Size(172, 21);
			this.Edit_.TabIndex = 40;
			// 
			// Edit_StorageName
			// 
			this.Edit_StorageName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageName", true));
			this.Edit_StorageName.Enabled = false;
			this.Edit_StorageName.Location = new System.Drawing.Point(90, 45);
			this.Edit_StorageName.Name = "Edit_StorageName";
			this.Edit_StorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.Edit_StorageName.Properties.ReadOnly = true;
			this.Edit_StorageName.Size = new System.Drawing.Size(172, 21);
			this.Edit_StorageName.TabIndex = 36;
			this.Edit_StorageName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName_ButtonClick);
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(29, 48);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(55, 14);
			this.labelControl12.TabIndex = 39;
			this.labelControl12.Text = "仓库名称*";
			// 
			// label_BizDate
			// 
			this.label_BizDate.Location = new System.Drawing.Point(624, 18);
			this.label_BizDate.Name = "label_BizDate";
			this.label_BizDate.Size = new System.Drawing.Size(55, 14);
			this.label_BizDate.TabIndex = 19;
			this.label_BizDate.Text = "制单日期*";
			// 
			// Date_BizDate
			// 
			this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
			this.Date_BizDate.EditValue = null;
			this.Date_BizDate.Location = new System.Drawing.Point(685, 16);
			this.Date_BizDate.Name = "Date_BizDate";
			this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Date_BizDate.Size = new System.Drawing.Size(172, 21);
			this.Date_BizDate.TabIndex = 18;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(32, 18);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(55, 14);
			this.labelControl1.TabIndex = 15;
			this.labelControl1.Text = "表单编号*";
			// 
			// Edit_Code
			// 
			this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
			this.Edit_Code.Location = new System.Drawing.Point(90, 16);
			this.Edit_Code.Name = "Edit_Code";
			this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_Code.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "点击选择调出单")});
			this.Edit_Code.Properties.ReadOnly = true;
			this.Edit_Code.Size = new System.Drawing.Size(172, 21);
			this.Edit_Code.TabIndex = 14;
			this.Edit_Code.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.labelControl5);
			this.panel_Bottom.Controls.Add(this.Edit_Driver);
			this.panel_Bottom.Controls.Add(this.labelControl10);
			this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
			this.panel_Bottom.Controls.Add(this.labelControl11);
			this.panel_Bottom.Controls.Add(this.Edit_CarNo);
			this.panel_Bottom.Controls.Add(this.labelControl15);
			this.panel_Bottom.Controls.Add(this.Edit_StorageMan);
			this.panel_Bottom.Controls.Add(this.Edit_Memo);
			this.panel_Bottom.Controls.Add(this.labelControl9);
			this.panel_Bottom.Controls.Add(this.Edit_LoanMan);
			this.panel_Bottom.Controls.Add(this.labelControl8);
			this.panel_Bottom.Controls.Add(this.Edit_PrjManager);
			this.panel_Bottom.Controls.Add(this.labelControl7);
			this.panel_Bottom.Controls.Add(this.labelControl6);
			this.panel_Bottom.Controls.Add(this.Edit_MatManager);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Location = new System.Drawing.Point(0, 373);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new System.Drawing.Size(883, 115);
			this.panel_Bottom.TabIndex = 15;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(262, 77);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(24, 14);
			this.labelControl5.TabIndex = 44;
			this.labelControl5.Text = "司机";
			// 
			// Edit_Driver
			// 
			this.Edit_Driver.AllowDrop = true;
			this.Edit_Driver.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Driver", true));
			this.Edit_Driver.Location = new System.Drawing.Point(292, 74);
			this.Edit_Driver.Name = "Edit_Driver";
			this.Edit_Driver.Size = new System.Drawing.Size(124, 21);
			this.Edit_Driver.TabIndex = 43;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(446, 77);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(36, 14);
			this.labelControl10.TabIndex = 42;
			this.labelControl10.Text = "审核人";
			// 
			// Edit_CheckMan
			// 
			this.Edit_CheckMan.AllowDrop = true;
			this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
			this.Edit_CheckMan.Location = new System.Drawing.Point(488, 74);
			this.Edit_CheckMan.Name = "Edit_CheckMan";
			this.Edit_CheckMan.Size = new System.Drawing.Size(124, 21);
			this.Edit_CheckMan.TabIndex = 41;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(77, 77);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(24, 14);
			this.labelControl11.TabIndex = 40;
			this.labelControl11.Text = "车号";
			// 
			// Edit_CarNo
			// 
			this.Edit_CarNo.AllowDrop = true;
			this.Edit_CarNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CarNo", true));
			this.Edit_CarNo.Location = new System.Drawing.Point(104, 74);
			this.Edit_CarNo.Name = "Edit_CarNo";
			this.Edit_CarNo.Size = new System.Drawing.Size(124, 21);
			this.Edit_CarNo.TabIndex = 39;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(446, 50);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(36, 14);
			this.labelControl15.TabIndex = 38;
			this.labelControl15.Text = "仓管员";
			// 
			// Edit_StorageMan
			// 
			this.Edit_StorageMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageMan", true));
			this.Edit_StorageMan.Location = new System.Drawing.Point(488, 47);
			this.Edit_StorageMan.Name = "Edit_StorageMan";
			this.Edit_StorageMan.Size = new System.Drawing.Size(124, 21);
			this.Edit_StorageMan.TabIndex = 37;
			// 
			// Edit_Memo
			// 
			this.Edit_Memo.AllowDrop = true;
			this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
			this.Edit_Memo.Location = new System.Drawing.Point(104, 15);
			this.Edit_Memo.Name = "Edit_Memo";
			this.Edit_Memo.Size = new System.Drawing.Size(722, 21);
			this.Edit_Memo.TabIndex = 36;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(660, 50);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 29;
			this.labelControl9.Text = "材料员";
			// 
			// Edit_LoanMan
			// 
			this.Edit_LoanMan.AllowDrop = true;
			this.Edit_LoanMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMan", true));
			this.Edit_LoanMan.Location = new System.Drawing.Point(702, 47);
			this.Edit_LoanMan.Name = "Edit_LoanMan";
			this.Edit_LoanMan.Size = new System.Drawing.Size(124, 21);
			this.Edit_LoanMan.TabIndex = 28;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(53, 50);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(48, 14);
			this.labelControl8.TabIndex = 27;
			this.labelControl8.Text = "项目经理";
			// 
			// Edit_PrjManager
			// 
			this.Edit_PrjManager.AllowDrop = true;
			this.Edit_PrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PRJManager", true));
			this.Edit_PrjManager.Location = new System.Drawing.Point(104, 47);
			this.Edit_PrjManager.Name = "Edit_PrjManager";
			this.Edit_PrjManager.Size = new System.Drawing.Size(124, 21);
			this.Edit_PrjManager.TabIndex = 26;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(238, 50);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 25;
			this.labelControl7.Text = "仓库主管";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(74, 18);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(24, 14);
			this.labelControl6.TabIndex = 24;
			this.labelControl6.Text = "备注";
			// 
			// Edit_MatManager
			// 
			this.Edit_MatManager.AllowDrop = true;
			this.Edit_MatManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageManager", true));
			this.Edit_MatManager.Location = new System.Drawing.Point(292, 47);
			this.Edit_MatManager.Name = "Edit_MatManager";
			this.Edit_MatManager.Size = new System.Drawing.Size(124, 21);
			this.Edit_MatManager.TabIndex = 5;
			// 
			// groupControl1
			// 
			this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl1.Controls.Add(this.grid_Edit);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 88);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(883, 285);
			this.groupControl1.TabIndex = 16;
			this.groupControl1.Text = "材料清单";
			// 
			// grid_Edit
			// 
			this.grid_Edit.DataSource = this.subListBindingSource;
			this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_Edit.Location = new System.Drawing.Point(0, 0);
			this.grid_Edit.MainView = this.gridView1;
			this.grid_Edit.Name = "grid_Edit";
			this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.regEdit_MatQuality,
            this.regPrice,
            this.regTotalPrice,
            this.regAmount});
			this.grid_Edit.Size = new System.Drawing.Size(883, 285);
			this.grid_Edit.TabIndex = 11;
			this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// subListBindingSource
			// 
			this.subListBindingSource.DataMember = "SubList";
			this.subListBindingSource.DataSource = this.bindingSource1;
			// 
			// gridView1
			// 
			this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMatCode,
            this.colMatName,
            gridColumn1,
            this.colMatType,
            this.colMatQuality,
            this.colMatAmount,
            this.colMatPrice,
            this.colTotalPrice,
            this.colMemo});
			this.gridView1.GridControl = this.grid_Edit;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "MatCode", this.colMatCode, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colMatAmount, "#,##0.0000"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", this.colTotalPrice, "#,##0.00")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupedColumns = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colMatCode
			// 
			this.colMatCode.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatCode.AppearanceCell.Options.UseForeColor = true;
			this.colMatCode.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatCode.Caption = "编码";
			this.colMatCode.FieldName = "MatCode";
			this.colMatCode.Name = "colMatCode";
			this.colMatCode.OptionsColumn.AllowEdit = false;
			this.colMatCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colMatCode.Visible = true;
			this.colMatCode.VisibleIndex = 0;
			this.colMatCode.Width = 91;
			// 
			// colMatName
			// 
			this.colMatName.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatName.AppearanceCell.Options.UseForeColor = true;
			this.colMatName.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatName.Caption = "名称";
			this.colMatName.FieldName = "MatName";
			this.colMatName.Name = "colMatName";
			this.colMatName.OptionsColumn.AllowEdit = false;
			this.colMatName.Visible = true;
			this.colMatName.VisibleIndex = 1;
			this.colMatName.Width = 136;
			// 
			// colMatType
			// 
			this.colMatType.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatType.AppearanceCell.Options.UseForeColor = true;
			this.colMatType.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatType.Caption = "规格";
			this.colMatType.FieldName = "MatType";
			this.colMatType.Name = "colMatType";
			this.colMatType.OptionsColumn.AllowEdit = false;
			this.colMatType.Visible = true;
			this.colMatType.VisibleIndex = 3;
			this.colMatType.Width = 87;
			// 
			// colMatQuality
			// 
			this.colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatQuality.Caption = "材质";
			this.colMatQuality.ColumnEdit = this.regEdit_MatQuality;
			this.colMatQuality.FieldName = "MatQuality";
			this.colMatQuality.Name = "colMatQuality";
			this.colMatQuality.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
			this.colMatQuality.Visible = true;
			this.colMatQuality.VisibleIndex = 4;
			// 
			// regEdit_MatQuality
			// 
			this.regEdit_MatQuality.AutoHeight = false;
			this.regEdit_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.regEdit_MatQuality.Name = "regEdit_MatQuality";
			// 
			// colMatAmount
			// 
			this.colMatAmount.AppearanceCell.Options.UseTextOptions = true;
			this.colMatAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatAmount.Caption = "实收数量";
			this.colMatAmount.ColumnEdit = this.regAmount;
			this.colMatAmount.DisplayFormat.FormatString = "#,##0.00##";
			this.colMatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatAmount.FieldName = "Amount";
			this.colMatAmount.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colMatAmount.Name = "colMatAmount";
			this.colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.0000}";
			this.colMatAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colMatAmount.Visible = true;
			this.colMatAmount.VisibleIndex = 5;
			this.colMatAmount.Width = 83;
			// 
			// regAmount
			// 
			this.regAmount.AutoHeight = false;
			this.regAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regAmount.Name = "regAmount";
			this.regAmount.Modified += new System.EventHandler(this.regAmount_Modified);
			this.regAmount.Leave += new System.EventHandler(this.regAmount_Leave);
			// 
			// colMatPrice
			// 
			this.colMatPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colMatPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatPrice.Caption = "调拨价";
			this.colMatPrice.ColumnEdit = this.regPrice;
			this.colMatPrice.DisplayFormat.FormatString = "#,##0.00##";
			this.colMatPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatPrice.FieldName = "Price";
			this.colMatPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colMatPrice.Name = "colMatPrice";
			this.colMatPrice.OptionsColumn.AllowEdit = false;
			this.colMatPrice.Visible = true;
			this.colMatPrice.VisibleIndex = 6;
			this.colMatPrice.Width = 70;
			// 
			// regPrice
			// 
			this.regPrice.AutoHeight = false;
			this.regPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regPrice.Name = "regPrice";
			this.regPrice.Modified += new System.EventHandler(this.regPrice_Modified);
			this.regPrice.Leave += new System.EventHandler(this.regPrice_Leave);
			// 
			// colTotalPrice
			// 
			this.colTotalPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalPrice.Caption = "金额";
			this.colTotalPrice.ColumnEdit = this.regTotalPrice;
			this.colTotalPrice.DisplayFormat.FormatString = "#,##0.00";
			this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalPrice.FieldName = "TotalPrice";
			this.colTotalPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colTotalPrice.Name = "colTotalPrice";
			this.colTotalPrice.OptionsColumn.AllowEdit = false;
			this.colTotalPrice.SummaryItem.DisplayFormat = "{0:#,##0.00}";
			this.colTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalPrice.Visible = true;
			this.colTotalPrice.VisibleIndex = 7;
			this.colTotalPrice.Width = 94;
			// 
			// regTotalPrice
			// 
			this.regTotalPrice.AutoHeight = false;
			this.regTotalPrice.Name = "regTotalPrice";
			this.regTotalPrice.Modified += new System.EventHandler(this.regTotalPrice_Modified);
			this.regTotalPrice.Leave += new System.EventHandler(this.regTotalPrice_Leave);
			// 
			// colMemo
			// 
			this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
			this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMemo.Caption = "备注";
			this.colMemo.FieldName = "Memo";
			this.colMemo.Name = "colMemo";
			this.colMemo.Visible = true;
			this.colMemo.VisibleIndex = 8;
			this.colMemo.Width = 190;
			// 
			// MatInDiaoboCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.panel_Bottom);
			this.Controls.Add(this.panel_Top);
			this.Name = "MatInDiaoboCtrl";
			this.Size = new System.Drawing.Size(883, 488);
			((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ck_IsBalance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ActivityName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Driver.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CarNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_LoanMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Leaves BizObject unset and does not call InitForm, unlike the constructor that takes the
		/// bill.
		/// </summary>
		public MatInDiaoboCtrl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// BizObject is set before InitForm so the form setup finds the bill already in place.
		/// </summary>
		public MatInDiaoboCtrl(object obj)
		{
			InitializeComponent();
			this.BizObject = obj;
			this.InitForm();
		}


		public override void ApplyEdit()
		{
			// The open cell editor is closed and its row committed before EndEdit. Otherwise a
			// value still being typed in the grid would not reach the bill.
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			// The header source is ended before the list source, whose DataSource is
			// bindingSource1.
			bindingSource1.EndEdit();
			subListBindingSource.EndEdit();

		}


		/// <summary>
		/// 删除材料清单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Menu_Del_Click(object sender, EventArgs e)
		{
			// The grid gets focus first so the selected rows it deletes are its own.
			grid_Edit.Focus();
			// With MultiSelect on, every selected row is removed, and only after the user answers
			// Yes.
			if (MessageBox.Show("确定要删除选择的数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==DialogResult.Yes)
				this.gridView1.DeleteSelectedRows();
		}

		/// <summary>
		/// Switching the current bill is reported as a data change.
		/// </summary>
		private void bindingSource1_CurrentChanged(object sender, EventArgs e)
		{
			OnBizDataChanged(sender, e);
		}

		/// <summary>
		/// Raised when a property of the current bill changes, so edits to header fields reach
		/// OnBizDataChanged.
		/// </summary>
		private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
		{
			OnBizDataChanged(sender, e);
		}

		/// <summary>
		/// List-level changes on bindingSource1 are forwarded too, so all three change
		/// notifications from the header source end in OnBizDataChanged.
		/// </summary>
		private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			OnBizDataChanged(sender, e);
		}

		public override void Rebind()
		{
			// With no bill, both sources are pointed at an empty value so the controls show
			// nothing.
			if (BizObject == null)
			{
				bindingSource1.DataSource = "";
				subListBindingSource.DataSource = "";
				return;
			}
			bindingSource1.DataSource = BizObject;
			// The grid is bound to the list through bindingSource1, not to the bill directly, so
			// it follows the current bill.
			subListBindingSource.DataSource = bindingSource1;
			// DataMember is set after DataSource, so the grid source takes SubList from the bill
			// now held by bindingSource1.
			subListBindingSource.DataMember = "SubList";
		}

		/// <summary>
		/// Empty here; a derived control may override it to add lines.
		/// </summary>
		protected virtual void Menu_Add_Click(object sender, EventArgs e)
		{

		}





		/// <summary>
		/// Wired to ButtonPressed in InitializeComponent. The picker floats next to the pressed
		/// editor, and a cancelled pick changes nothing.
		/// </summary>
		private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The transfer-out bills offered are limited to the bill's project.
			Jalvovia.Dlg.FloatForm fd = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectDiaoboNoDlg((BizObject as IPrj).PrjId));
			if (fd.Execute())
			{
				// The chosen transfer-out bill is read from the picker's current row, and only its
				// Id is passed on.
				MatDiaoboBillItem item = (MatDiaoboBillItem)((object)fd.GridView as SelectDiaoboNoDlg).Current;

				// Loading another transfer-out bill would mix its lines with the existing ones, so
				// the list is cleared first. Any answer other than Yes leaves the bill unchanged
				// and loads nothing.
				if ((BizObject as IStorageBillMatList).SubList.Count > 0)
				{
					// The default button is the second one, No, so pressing Enter keeps the lines;
					// Cancel acts the same as No.
					if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						(BizObject as IStorageBillMatList).SubList.Clear();
					else
						return;
				}
			(BizObject as MatInStorageDiaoboBillInstanceBiz).LoadDataFromDiaochuBill(item.Id);
			}
		}


		/// <summary>
		/// Each Modified handler sets its own flag and clears the other two, so the last edited
		/// field wins.
		/// </summary>
		private void regAmount_Modified(object sender, EventArgs e)
		{
			AmountChanged = true;
			PriceChanged = false;
			TotalpriceChanged = false;

		}

		private void regPrice_Modified(object sender, EventArgs e)
		{
			AmountChanged = false;
			PriceChanged = true;
			TotalpriceChanged = false;

		}

		private void regTotalPrice_Modified(object sender, EventArgs e)
		{
			AmountChanged = false;
			PriceChanged = false;
			TotalpriceChanged = true;

		}

		private void regPrice_Leave(object sender, EventArgs e)
		{
			// Leaving the price cell without a prior edit does nothing.
			if (!PriceChanged) return;
			// The edited value is posted to the row before the total is computed. Otherwise the
			// old Price would be used.
			gridView1.PostEditor();
			// No row is focused when the grid is empty; in that case only the flags are reset.
			if (gridView1.GetFocusedRow() != null)
			{
				StorageBillMatItem item = (StorageBillMatItem)gridView1.GetFocusedRow();
				// For example, Amount 10 and Price 25 give TotalPrice 250.
				item.TotalPrice = item.Amount * item.Price;
			}
			// The flags are cleared so that leaving the cell again without editing does not
			// recompute.
			AmountChanged = false;
			PriceChanged = false;
			TotalpriceChanged = false;

		}

		private void regTotalPrice_Leave(object sender, EventArgs e)
		{
			// Runs only if the total was the last edited cell.
			if (!TotalpriceChanged) return;
			gridView1.PostEditor();
			if (gridView1.GetFocusedRow() != null)
			{
				StorageBillMatItem item = (StorageBillMatItem)gridView1.GetFocusedRow();
				// With a zero Amount the price is left as it was, which avoids dividing by zero.
				// For example, TotalPrice 250 and Amount 10 give Price 25.
				if (item.Amount != 0)
					item.Price = item.TotalPrice / item.Amount;
			}
			AmountChanged = false;
			PriceChanged = false;
			TotalpriceChanged = false;

		}

		private void regAmount_Leave(object sender, EventArgs e)
		{
			// Runs only if quantity was the last edited cell. The price is kept, and the total
			// follows it.
			if (!AmountChanged) return;
			gridView1.PostEditor();
			if (gridView1.GetFocusedRow() != null)
			{
				StorageBillMatItem item = (StorageBillMatItem)gridView1.GetFocusedRow();
				// The total follows the new quantity at the current price. For example, 12 × 25 =
				// 300.
				item.TotalPrice = item.Amount * item.Price;
			}
			AmountChanged = false;
			PriceChanged = false;
			TotalpriceChanged = false;

		}


		/// <summary>
		/// Protected so derived controls can reuse it. The warehouses offered are those of the
		/// bill's project.
		/// </summary>
		protected void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			Jalvovia.Dlg.FloatForm fd = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectStorageDlg((BizObject as IPrj).PrjId));
			if (fd.Execute())
			{
				MatStorgeItem item = (MatStorgeItem)((object)fd.GridView as SelectStorageDlg).Current;
				// The user is asked to confirm only when lines exist and a different warehouse was
				// already set. Picking the same warehouse, or setting one for the first time,
				// keeps the list.
				if ((BizObject as IStorageBillMatList).SubList.Count > 0 && !string.IsNullOrEmpty((BizObject as IStorage).StorageId) && (BizObject as IStorage).StorageId != item.Id)
				{
					// As with the code picker, any answer but Yes returns before the new warehouse
					// is written.
					if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						(BizObject as IStorageBillMatList).SubList.Clear();
					else
						return;
				}

				(BizObject as IStorage).StorageId = item.Id;
				(BizObject as IStorage).StorageCode = item.Code;
				(BizObject as IStorage).StorageName = item.Name;
			}
		}
		/// <summary>
		/// 从仓库选择材料
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Menu_AddFromStorage_Click(object sender, EventArgs e)
		{
			grid_Edit.Focus();
			// Materials are offered only from the bill's current warehouse.
			SelectDlgForm fd = new SelectDlgForm(new SelectMatFromStorageDlg((BizObject as IStorage).StorageId));
			if (fd.Execute())
			{
				foreach (StorageBillMatItem item in ((SelectMatFromStorageDlg)(object)fd.DataCtrl))
				{
					// A line is built for each picked stock item, and a line that fails the date
					// check is dropped before it is filled.
					StorageBillMatItem newItem = new StorageBillMatItem();
					// A stock line received after the bill date is skipped with a warning. InDate
					// must parse as a date, or DateTime.Parse throws.
					if (Date_BizDate.DateTime < DateTime.Parse(item.InDate))
					{
						MessageBox.Show(this, item.MatName + " 出库日期不能早于入库日期，将被忽略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						continue;
					}
					// The bill line gets a fresh Id, while BillId, BillMatId and BillType keep the
					// link to the stock batch it draws from.
					newItem.Id = Guid.NewGuid().ToString();
					newItem.BillId = item.BillId;
					newItem.BillMatId = item.BillMatId;
					newItem.BillType = item.BillType;
					newItem.BillCode = item.BillCode;
					newItem.InDate = item.InDate;
					newItem.MatId = item.MatId;
					newItem.MatName = item.MatName;
					newItem.MatCode = item.MatCode;
					newItem.MatType = item.MatType;
					newItem.MatUnits = item.MatUnits;
					newItem.MatQuality = item.MatQuality;
					// The quantity starts as the full amount offered by the picked stock item.
					newItem.Amount = item.Amount;
					// Amount1 keeps the quantity taken from stock, while Amount may be edited
					// later.
					newItem.Amount1 = item.Amount;
					newItem.Price = item.Price;
					newItem.Price1 = item.Price1;
					// For example, Price 25 and Amount 10 give TotalPrice 250.
					newItem.TotalPrice = item.Price * item.Amount;
					// The line is marked as a new child so CSLA saves it as an insert under the
					// bill.
					newItem.DoMarkAsChild();
					newItem.DoMarkAsNew();
					(BizObject as IStorageBillMatList).SubList.Add(newItem);
				}
			}
		}


		/// <summary>
		/// Writes only the unit fields and StorageName1; StorageId and the line list are left as
		/// they are.
		/// </summary>
		private void Edit_StorageName1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The sending warehouse comes with its project. That project's Id and name fill the
			// bill's unit fields.
			Jalvovia.Dlg.FloatForm fd = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectDiaoboStorageDlg((BizObject as IPrj).PrjId));
			if (fd.Execute())
			{
				MatStorgeItem item = (MatStorgeItem)((object)fd.GridView as SelectDiaoboStorageDlg).Current;
				(BizObject as IUnit).UnitId = item.PrjId;
				(BizObject as IUnit).UnitName = item.PrjName;
				(BizObject as MatInStorageDiaoboBillInstanceBiz).StorageName1 = item.Name;
			}
		}



		/// <summary>
		/// The bill must be a MatInStorageDiaoboBillInstanceBiz here. With any other type the
		/// as-cast yields null and the property read below throws.
		/// </summary>
		public override void SetActionState()
		{
			// Without a bill there is no state to apply, and the base state is not touched either.
			if (BizObject == null) return;
			// The base state is applied first, so the reversal-box rule below decides ck_IsBalance
			// last.
			base.SetActionState();

			// Reversal can be ticked only on a committed bill that is not already a reversal.
			if ((BizObject as MatInStorageDiaoboBillInstanceBiz).IsBalance || !(BizObject as MatInStorageDiaoboBillInstanceBiz).IsCommited)
				ck_IsBalance.Enabled = false;

			else if ((BizObject as MatInStorageDiaoboBillInstanceBiz).IsCommited)
				ck_IsBalance.Enabled = true;
		}

		/// <summary>
		/// IsBalance is set before FormateBalanceData, so the reversal data is built for a bill
		/// already flagged as a reversal.
		/// </summary>
		private void ck_IsBalance_Click(object sender, EventArgs e)
		{
			(BizObject as MatInStorageDiaoboBillInstanceBiz).IsBalance = true;
			(BizObject as MatInStorageDiaoboBillInstanceBiz).FormateBalanceData();
		}



	}
}
