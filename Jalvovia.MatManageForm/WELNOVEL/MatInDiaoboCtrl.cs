/*
 * Edits a bill for materials transferred in. The header editors bind to bindingSource1, whose
 * design-time type is MatInStorageDiaboBillInstanceBiz, and the grid edits that object's SubList
 * through subListBindingSource, which Rebind re-chains whenever the business object is set. Lines
 * can come from picking an outgoing transfer bill, which reloads them through
 * LoadDataFromDiaochuBill, or from picking stock rows in the set warehouse. The Amount, Price and
 * TotalPrice editors share three flags: a Modified event records which one was typed in, and that
 * editor's Leave recomputes a dependent value on the focused row and then clears the flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.BizInterface;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
	/// <summary>
	/// Edit control for a bill receiving materials transferred in from another site. Header fields
	/// bind to bindingSource1, and the material grid binds to its SubList through
	/// subListBindingSource.
	/// </summary>
	public class MatInDiaoboCtrl : Jalvovia.BaseBizForm.BaseModifyCtrl
	{
        public DevExpress.XtraEditors.PanelControl panel_Top;
        public DevExpress.XtraEditors.LabelControl label_BizDate;
        public DevExpress.XtraEditors.DateEdit Date_BizDate;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.ButtonEdit Edit_Code;
        public DevExpress.XtraEditors.PanelControl panel_Bottom;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Holds the bill header. Its design-time DataSource is only a type; Rebind swaps in the
        /// live business object.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Chained to bindingSource1 with DataMember "SubList", so the grid always shows the lines
        /// of the header's current item.
        /// </summary>
        public System.Windows.Forms.BindingSource subListBindingSource;
        public DevExpress.XtraEditors.TextEdit Edit_Memo;
        public DevExpress.XtraEditors.ButtonEdit Edit_StorageName;
        public LabelControl labelControl12;
        public GridControl grid_Edit;
        private GridView gridView1;
        protected GridColumn colMatCode;
        protected GridColumn colMatName;
        protected GridColumn colMatType;
        protected GridColumn colMatQuality;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit regEdit_MatQuality;
        protected GridColumn colMatAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regAmount;
        protected GridColumn colMatPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regPrice;
        protected GridColumn colTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regTotalPrice;
        protected GridColumn colMemo;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Bound to the bill's InformCode property, under the "通知单号*" label.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Edit_;
        /// <summary>
        /// Bound to DisplayStorageName1 and read-only, so its value changes only through the
        /// ellipsis button handler.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_StorageName1;
        public LabelControl labelControl3;
        public LabelControl labelControl10;
        public TextEdit Edit_CheckMan;
        public LabelControl labelControl15;
        public TextEdit Edit_StorageMan;
        public LabelControl labelControl9;
        /// <summary>
        /// Despite its name, this editor binds to the Accountant property.
        /// </summary>
        public TextEdit Edit_LoanMan;
        public LabelControl labelControl7;
        public TextEdit Edit_MatManager;
        /// <summary>
        /// Owns both binding sources, because they were constructed with it, so Dispose releases
        /// them through this container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Only one of these three flags is set at a time; the Modified handlers set one and clear
        /// the other two.
        /// </summary>
        protected bool AmountChanged = false;
        protected bool PriceChanged = false;
        protected bool TotalpriceChanged = false;

		/// <summary>
		/// This path leaves BizObject unset and skips InitForm, so nothing is bound until a caller
		/// assigns an object and rebinds.
		/// </summary>
		public MatInDiaoboCtrl()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// BizObject must be assigned before InitForm runs.
		/// </summary>
		public MatInDiaoboCtrl(object obj)
		{
			// The child controls must exist before BizObject is assigned and InitForm runs against
			// them.
			InitializeComponent();
			this.BizObject = obj;

            this.InitForm();

		}

        /// <summary>
        /// Closes the active cell editor and commits the focused grid row before ending both
        /// binding edits. Without this, a value still being typed would not reach the business
        /// object.
        /// </summary>
        public override void ApplyEdit()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The header is committed before the line list, after the grid has already pushed its
            // pending cell value into the current row.
            this.bindingSource1.EndEdit();
            this.subListBindingSource.EndEdit();
        }



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Only the container is disposed here; controls added to Controls are released by
				// base.Dispose.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code

        /// <summary>
        /// colMatUnits is a local rather than a field, so it is reachable only through
        /// gridView1.Columns. Its VisibleIndex of 2 places it between name and type. Edit_Code is
        /// read-only, so the bill code can only change through its button, which is wired to
        /// ButtonPressed. The footer and group summaries count MatCode and sum Amount and
        /// TotalPrice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colMatUnits;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatInDiaoboCtrl));
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_StorageMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_LoanMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatManager = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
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
            colMatUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_LoanMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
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
            // colMatUnits
            // 
            colMatUnits.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            colMatUnits.AppearanceCell.Options.UseForeColor = true;
            colMatUnits.AppearanceHeader.Options.UseTextOptions = true;
            colMatUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMatUnits.Caption = "单位";
            colMatUnits.FieldName = "MatUnits";
            colMatUnits.Name = "colMatUnits";
            colMatUnits.OptionsColumn.AllowEdit = false;
            colMatUnits.Visible = true;
            colMatUnits.VisibleIndex = 2;
            colMatUnits.Width = 64;
            // 
            // panel_Top
            // 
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
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MatInStorageDiaoboBillInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // Edit_StorageName1
            // 
            this.Edit_StorageName1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayStorageName1", true));
            this.Edit_StorageName1.Enabled = false;
            this.Edit_StorageName1.Location = new System.Drawing.Point(365, 45);
            this.Edit_StorageName1.Name = "Edit_StorageName1";
            this.Edit_StorageName1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Edit_StorageName1.Properties.ReadOnly = true;
            this.Edit_StorageName1.Size = new System.Drawing.Size(172, 21);
            this.Edit_StorageName1.TabIndex = 42;
            this.Edit_StorageName1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName1_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(292, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "调出方仓库*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(304, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "通知单号*";
            // 
            // Edit_
            // 
            this.Edit_.AllowDrop = true;
            this.Edit_.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "InformCode", true));
            this.Edit_.Location = new System.Drawing.Point(365, 15);
            this.Edit_.Name = "Edit_";
            this.Edit_.Size = new System.Drawing.Size(172, 21);
            this.Edit_.TabIndex = 40;
            // 
            // Edit_StorageName
            // 
            this.Edit_StorageName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageName", true));
            this.Edit_StorageName.Enabled = false;
            this.Edit_StorageName.Location = new System.Drawing.Point(104, 45);
            this.Edit_StorageName.Name = "Edit_StorageName";
            this.Edit_StorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Edit_StorageName.Properties.ReadOnly = true;
            this.Edit_StorageName.Size = new System.Drawing.Size(172, 21);
            this.Edit_StorageName.TabIndex = 36;
            this.Edit_StorageName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName_ButtonClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(43, 48);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 14);
            this.labelControl12.TabIndex = 39;
            this.labelControl12.Text = "仓库名称*";
            // 
            // label_BizDate
            // 
            this.label_BizDate.Location = new System.Drawing.Point(593, 18);
            this.label_BizDate.Name = "label_BizDate";
            this.label_BizDate.Size = new System.Drawing.Size(55, 14);
            this.label_BizDate.TabIndex = 19;
            this.label_BizDate.Text = "制单日期*";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_BizDate.EditValue = null;
            this.Date_BizDate.Location = new System.Drawing.Point(654, 16);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(172, 21);
            this.Date_BizDate.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "表单编号*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(104, 16);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_Code.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "点击选择调出单")});
            this.Edit_Code.Properties.ReadOnly = true;
            this.Edit_Code.Size = new System.Drawing.Size(172, 21);
            this.Edit_Code.TabIndex = 14;
            this.Edit_Code.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.labelControl10);
            this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
            this.panel_Bottom.Controls.Add(this.labelControl15);
            this.panel_Bottom.Controls.Add(this.Edit_StorageMan);
            this.panel_Bottom.Controls.Add(this.labelControl9);
            this.panel_Bottom.Controls.Add(this.Edit_LoanMan);
            this.panel_Bottom.Controls.Add(this.labelControl7);
            this.panel_Bottom.Controls.Add(this.Edit_MatManager);
            this.panel_Bottom.Controls.Add(this.Edit_Memo);
            this.panel_Bottom.Controls.Add(this.labelControl6);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 373);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(883, 115);
            this.panel_Bottom.TabIndex = 15;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 77);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 50;
            this.labelControl10.Text = "调入单位验收人";
            // 
            // Edit_CheckMan
            // 
            this.Edit_CheckMan.AllowDrop = true;
            this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
            this.Edit_CheckMan.Location = new System.Drawing.Point(104, 74);
            this.Edit_CheckMan.Name = "Edit_CheckMan";
            this.Edit_CheckMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_CheckMan.TabIndex = 49;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(263, 45);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 48;
            this.labelControl15.Text = "仓管员";
            // 
            // Edit_StorageMan
            // 
            this.Edit_StorageMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageMan", true));
            this.Edit_StorageMan.Location = new System.Drawing.Point(304, 42);
            this.Edit_StorageMan.Name = "Edit_StorageMan";
            this.Edit_StorageMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_StorageMan.TabIndex = 47;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(475, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 46;
            this.labelControl9.Text = "财务";
            // 
            // Edit_LoanMan
            // 
            this.Edit_LoanMan.AllowDrop = true;
            this.Edit_LoanMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Accountant", true));
            this.Edit_LoanMan.Location = new System.Drawing.Point(505, 42);
            this.Edit_LoanMan.Name = "Edit_LoanMan";
            this.Edit_LoanMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_LoanMan.TabIndex = 45;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "调出单位经办人";
            // 
            // Edit_MatManager
            // 
            this.Edit_MatManager.AllowDrop = true;
            this.Edit_MatManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageManager", true));
            this.Edit_MatManager.Location = new System.Drawing.Point(104, 42);
            this.Edit_MatManager.Name = "Edit_MatManager";
            this.Edit_MatManager.Size = new System.Drawing.Size(124, 21);
            this.Edit_MatManager.TabIndex = 43;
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
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(74, 18);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "备注";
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
            colMatUnits,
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_LoanMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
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
        /// Focuses the grid first so the deletion applies to its current selection. Rows are
        /// removed only after confirmation.
        /// </summary>
        private void Menu_Del_Click(object sender, System.EventArgs e)
        {
            this.grid_Edit.Focus();
            // gridView1 has MultiSelect enabled, so every selected row is deleted, not only the
            // focused one.
            if (System.Windows.Forms.MessageBox.Show("确定要删除选择的数据?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
              this.gridView1.DeleteSelectedRows();

        }


        /// <summary>
        /// All three binding events forward to OnBizDataChanged, so any header or list change is
        /// reported to the base form.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, System.EventArgs e)
        {
            // CurrentItemChanged fires when a property of the current bill changes, so header
            // edits raise OnBizDataChanged as well as list changes do.
            OnBizDataChanged(sender, e);

        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// With no business object, both sources are emptied so no control stays bound to a stale
        /// object. Otherwise the grid source is re-chained to bindingSource1 with member SubList,
        /// so it follows the current bill.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
                return;
            }

            // Replacing the design-time type with the live object makes every header editor show
            // this bill's values.
            bindingSource1.DataSource = this.BizObject;
            subListBindingSource.DataSource = this.bindingSource1;
            subListBindingSource.DataMember = "SubList";
        }

        /// <summary>
        /// The body is empty here; a derived control can override it to add lines.
        /// </summary>
        virtual protected void Menu_Add_Click(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// Picking an outgoing transfer bill reloads the material list from it. A non-empty list is
        /// cleared only on Yes. No or Cancel abandons the whole selection, leaving both the list
        /// and the loaded bill untouched.
        /// </summary>
        private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // BizObject must implement IPrj; otherwise the as-cast yields null and reading PrjId
            // throws NullReferenceException.
            FloatForm frm = new FloatForm(sender as Control,
                new SelectDiaoboNoDlg((this.BizObject as IPrj).PrjId) );
            if (frm.Execute())
            {
                // The dialog's Current row supplies only its Id, which is passed to
                // LoadDataFromDiaochuBill below.
                MatDiaoboBillItem item = (MatDiaoboBillItem)(frm.GridView as SelectDiaoboNoDlg).Current;
                if ((this.BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Count > 0)
                {
                    // The default button is Button2 (No), so pressing Enter keeps the existing
                    // lines and leaves the bill unchanged.
                    if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        (this.BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Clear();
                    else return;
                }

                (this.BizObject as MatInStorageDiaoboBillInstanceBiz).LoadDataFromDiaochuBill(item.Id);


            }     
        }
        /// <summary>
        /// Exactly one of the three flags is set per edit, so only the column the user last typed
        /// in drives a recalculation when its editor loses focus.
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

        /// <summary>
        /// Price changed, so the amount is recalculated from it. Example: Amount 4, Price 2.5 gives
        /// TotalPrice 10.
        /// </summary>
        private void regPrice_Leave(object sender, EventArgs e)
        {
            // Leaving the editor without a prior Price edit changes nothing.
            if (!PriceChanged)
                return;

            // Posts the editor value first so row.Price holds the typed value rather than the old
            // one before multiplying.
            gridView1.PostEditor();
            // With no rows, or no focused row, the flags are still cleared below.
            if (gridView1.GetFocusedRow() != null)
            {
                // The cast requires every SubList item to be a StorageBillMatItem or a derived
                // type; any other type throws InvalidCastException.
                StorageBillMatItem row = (StorageBillMatItem)gridView1.GetFocusedRow();
                row.TotalPrice = row.Amount * row.Price;

            }

            // Resets all flags so a later Leave without a new edit recalculates nothing.
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;
 

        }

        /// <summary>
        /// Amount changed, so the price is derived back from it. Example: TotalPrice 100, Amount 8
        /// gives Price 12.5.
        /// </summary>
        private void regTotalPrice_Leave(object sender, EventArgs e)
        {
            if (!TotalpriceChanged)
                return;

            // Posting first makes row.TotalPrice the newly typed value before it is divided.
            gridView1.PostEditor();
            if (gridView1.GetFocusedRow() != null)
            {
                StorageBillMatItem row = (StorageBillMatItem)gridView1.GetFocusedRow();
                // With a zero quantity the price is left as it was rather than dividing by zero.
                if (row.Amount != 0)
                    row.Price = row.TotalPrice / row.Amount;
 
            }
            // The flags are reset even when Amount is zero and Price was left alone.
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;

        }

        /// <summary>
        /// Quantity changed, so the amount is recalculated with the current price. Example: Amount
        /// 6, Price 3 gives TotalPrice 18.
        /// </summary>
        private void regAmount_Leave(object sender, EventArgs e)
        {
            // Only a typed change to Amount leads to a recalculation of TotalPrice here.
            if (!AmountChanged)
                return;

            gridView1.PostEditor();
            if (gridView1.GetFocusedRow() != null)
            {
                StorageBillMatItem row = (StorageBillMatItem)gridView1.GetFocusedRow();
                // This uses the row's existing Price. Example: Amount changed from 5 to 6 with
                // Price 3 gives TotalPrice 18 instead of 15.
                row.TotalPrice = row.Amount * row.Price;
                
            }
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;

        }

        /// <summary>
        /// Picks the receiving warehouse. The list is cleared only when it has rows, a warehouse
        /// was already set, and the new one differs. Re-picking the same warehouse keeps the rows.
        /// </summary>
        protected void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The warehouse list is limited to the bill's project, read through IPrj.
            FloatForm frm = new FloatForm(sender as Control,
                new SelectStorageDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                MatStorgeItem item = (Jalvovia.MatManageBiz.MatStorgeItem)(frm.GridView as SelectStorageDlg).Current;
                // With lines present but no warehouse set yet, the pick goes ahead with no prompt
                // and the existing lines stay.
                if ((this.BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Count > 0 && !string.IsNullOrEmpty((this.BizObject as Jalvovia.BizInterface.IStorage).StorageId)
                    && (this.BizObject as Jalvovia.BizInterface.IStorage).StorageId != item.Id)
                {
                    // Any answer other than Yes returns before StorageId, StorageCode and
                    // StorageName are written.
                    if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        (this.BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Clear();
                    else return;
                }

                (this.BizObject as IStorage).StorageId = item.Id;
                (this.BizObject as IStorage).StorageCode = item.Code;
                (this.BizObject as IStorage).StorageName = item.Name;



            }     
        }

        /// <summary>
        /// Adds stock rows from the currently set warehouse as new child items of this bill.
        /// </summary>
        private void Menu_AddFromStorage_Click(object sender, EventArgs e)
        {
            // The stock dialog receives the bill's current StorageId, so the warehouse should be
            // chosen before lines are added.
            this.grid_Edit.Focus();
            SelectDlgForm dlg = new SelectDlgForm(
                new Jalvovia.MatManageForm.Dlg.SelectMatFromStorageDlg((this.BizObject as IStorage).StorageId));

            if (dlg.Execute())
            {
                // Each element of the dialog's DataCtrl is cast to StorageBillMatItem as the
                // foreach enumerates it.
                foreach (StorageBillMatItem item in ((Jalvovia.MatManageForm.Dlg.SelectMatFromStorageDlg)dlg.DataCtrl))
                {
                    // The item is created before the date check, so a skipped stock row only
                    // discards an unused object.
                    StorageBillMatItem newItem = new StorageBillMatItem();
                    // Rows whose stored InDate is after the bill date are skipped with a message.
                    // DateTime.Parse throws if InDate is not a parseable date.
                    if (Date_BizDate.DateTime < DateTime.Parse(item.InDate))
                    {
                        // One message box is shown for each skipped row, and the remaining rows
                        // are still processed.
                        MessageBox.Show(this, item.MatName + " 出库日期不能早于入库日期，将被忽略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        continue;
                    }                
                    // Each added row gets a fresh Guid Id, so picking the same stock row twice
                    // yields two distinct items.
                    newItem.Id = Guid.NewGuid().ToString();
                    // BillId, BillMatId, BillType and BillCode carry over the source receipt's
                    // identity, so each new line still points to the stock batch it was drawn
                    // from.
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
                    newItem.Amount = item.Amount;
                    // Amount1 keeps the quantity as picked, while Amount stays editable in the
                    // grid.
                    newItem.Amount1 = item.Amount;
                    newItem.Price = item.Price;
                    // Price1 is copied from the stock row's own Price1, not from Price.
                    newItem.Price1 = item.Price1;
                    // The amount starts as Price times Amount. Example: 3 × 2 gives 6.
                    newItem.TotalPrice = item.Price * item.Amount;
                    // Marked as a new child so it is saved with the parent bill rather than on its
                    // own.
                    newItem.DoMarkAsChild();
                    // The item is marked as both a child and new, so it is saved as an insert
                    // along with the parent bill.
                    newItem.DoMarkAsNew();
                    (this.BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Add(newItem);
                }
            }      
        }

        /// <summary>
        /// Selecting the source warehouse also sets the unit from that warehouse's project.
        /// </summary>
        private void Edit_StorageName1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The source-warehouse dialog is also limited to the bill's project id.
            FloatForm frm = new FloatForm(sender as Control,
                new SelectDiaoboStorageDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                // The picked warehouse's PrjId and PrjName become the bill's UnitId and UnitName,
                // and its Name becomes StorageName1. Its Id is not stored here, and the lines are
                // never cleared by this pick.
                MatStorgeItem item = (Jalvovia.MatManageBiz.MatStorgeItem)(frm.GridView as SelectDiaoboStorageDlg).Current;
                (this.BizObject as IUnit).UnitId = item.PrjId;
                (this.BizObject as IUnit).UnitName = item.PrjName;
 
                (this.BizObject as MatInStorageDiaoboBillInstanceBiz).StorageName1 = item.Name;
            }       
        }

    }
}
