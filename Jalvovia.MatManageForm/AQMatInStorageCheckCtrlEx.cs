/*
 * A WinForms user control for editing a material inspection bill. Header editors bind through
 * bindingSource1 to the business object, and the grid binds through subListBindingSource to that
 * object's SubList rows. Rebind points both sources at BizObject, and ApplyEdit flushes pending
 * edits before a save. The binding-source events report every change to the host through
 * OnBizDataChanged. The grid's context menu adds rows from a material picker or a week plan
 * dialog, or deletes the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    public class AQMatInStorageCheckCtrlEx : BaseModifyCtrl
    {
        public DevExpress.XtraEditors.PanelControl panel_Top;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ButtonEdit Edit_SupplyUnitName;
        public DevExpress.XtraEditors.LabelControl label_BizDate;
        public DevExpress.XtraEditors.DateEdit Date_BizDate;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Bound by EditValue to Code; its single glyph button raises Edit_Code_ButtonClick.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Code;
        public DevExpress.XtraEditors.PanelControl panel_Bottom;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.TextEdit Edit_CheckMan;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Header source; at design time its DataSource is only the type
        /// AQMatInStorageCheckBillInstanceBiz, and Rebind replaces it with the live object.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit Edit_ReportMan;
        public DevExpress.XtraEditors.TextEdit Edit_Memo;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit Edit_DealInfo;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.ButtonEdit Edit_CheckAddr;
        public DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.ButtonEdit Edit_CheckBillNo;
        public DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.ButtonEdit Edit_QualityNo;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Bound to CheckRecord, with a default text assigned at design time before any binding
        /// runs.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Edit_CheckRecord;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.DateEdit date_ReportDate;
        /// <summary>
        /// Bound by Text to QualityState. It offers two items, rejects null, and hides the text
        /// box, so only a listed value can be picked.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.GroupBox groupBox2;
        public DevExpress.XtraGrid.GridControl grid_Edit;
        /// <summary>
        /// MultiSelect is on, and the footer sums the Amount1 and Amount columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraGrid.Columns.GridColumn colMatCode;
        protected DevExpress.XtraGrid.Columns.GridColumn colMatName;
        protected DevExpress.XtraGrid.Columns.GridColumn colMatType;
        protected DevExpress.XtraGrid.Columns.GridColumn colMatQuality;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit regEdit_MatQuality;
        /// <summary>
        /// Planned quantity, field Amount1; it can be filled from a week plan row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMatAmount1;
        /// <summary>
        /// Received quantity, field Amount, edited through the numeric regAmount editor.
        /// </summary>
        protected DevExpress.XtraGrid.Columns.GridColumn colMatAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regTotalPrice;
        protected DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox regComb_MatQuality;
        private System.Windows.Forms.ContextMenuStrip PopupMenu_MatSelect;
        private System.Windows.Forms.ToolStripMenuItem menu_FromResList;
        private System.Windows.Forms.ToolStripMenuItem menu_AddFromRequestPlan;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Del;
        /// <summary>
        /// The grid's DataSource, chained to bindingSource1 with DataMember "SubList" both here and
        /// in Rebind.
        /// </summary>
        public System.Windows.Forms.BindingSource subListBindingSource;
        /// <summary>
        /// Owns the two binding sources and the context menu, which are created with it, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AQMatInStorageCheckCtrlEx()
        {
            InitializeComponent();
        }
        public AQMatInStorageCheckCtrlEx(object obj)
        {
            // InitializeComponent runs first so the controls and binding sources exist before
            // BizObject is set and InitForm runs.
            InitializeComponent();
            BizObject = obj;
            InitForm();
        }
        public override void SetActionState()
        {
            // Only the code editor follows ReadOnly here, so the generate button is also disabled
            // whenever the record cannot be edited.
            Edit_Code.Enabled = !ReadOnly;
        }

        /// <summary>
        /// The steps go from innermost to outermost: the open cell editor, then the grid row, then
        /// the SubList source, then the header source.
        /// </summary>
        public override void ApplyEdit()
        {
            // Pushes any value still held in the grid's cell editor or a bound header editor into
            // the business object, so a save does not miss the last field typed.
            this.gridView1.PostEditor();
            this.gridView1.UpdateCurrentRow();
            this.subListBindingSource.EndEdit();
            this.bindingSource1.EndEdit();            
        }

        private void buttonEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }
        public override void InitForm()
        {

        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Current, item and list changes all raise OnBizDataChanged, so any edit through
            // bindingSource1 reaches the host.
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }
        /// <summary>
        /// Both sources are reassigned each time, so the header and grid follow whatever object
        /// BizObject currently holds.
        /// </summary>
        public override void Rebind()
        {
            // With no business object both sources are pointed away from the previous record, so
            // the header and grid stop showing its data.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
            }
            else
            {
                // The parent source is set first; the sub-list source is then chained to it with
                // DataMember "SubList", so the grid always shows the SubList of the current
                // record.
                bindingSource1.DataSource = BizObject;
                subListBindingSource.DataSource = bindingSource1;
                subListBindingSource.DataMember = "SubList";
            }
        }
        protected virtual void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A code is generated only when the field is empty, so an existing bill code is never
            // overwritten.
            if (string.IsNullOrEmpty(Edit_Code.Text))
                NewBillCode();
        }
        /// <summary>
        /// Writes into Edit_Code rather than into BizObject, so the new code reaches the Code
        /// property through the control's binding.
        /// </summary>
        protected virtual void NewBillCode()
        {
            // BizObject must implement IPrj; the new code is requested for its PrjId.
            if (BizObject != null)
                Edit_Code.Text = MatManageBiz.BaseMatBillCode<MatInStorageCheckBillCode>.NewBillCode(((Core.Interface.IPrj)BizObject).PrjId);
        }

        private void menu_FromResList_Click(object sender, EventArgs e)
        {
            // Taking focus off the header editors before the dialog opens lets their pending
            // values be validated first.
            grid_Edit.Focus();
            // Execute returns true only when the user confirms. Enumerating the dialog then yields
            // the picked MatInfo entries.
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                BizSelect.BaseInfo.MatInfo matInfo;
                StorageBillMatItem a;
                // Every picked material becomes a new row even if it is already in the list;
                // duplicates are not merged.
                foreach (BizSelect.BaseInfo.MatInfo matInfo_loopVariable in dlg)
                {
                    matInfo = matInfo_loopVariable;
                    a = new StorageBillMatItem();
                    // Each row gets its own new Guid, so picking the same material twice still
                    // gives two distinct rows.
                    a.Id = Guid.NewGuid().ToString();
                    // Only identity and descriptive fields are copied, so Amount and Amount1 keep
                    // the item's own defaults until the user types them.
                    a.MatId = matInfo.Id;
                    a.MatName = matInfo.Name;
                    a.MatCode = matInfo.Code;
                    a.MatType = matInfo.Type;
                    a.MatUnits = matInfo.Units;
                    // Marks the item as a CSLA child, so it is saved through the parent bill
                    // rather than on its own.
                    a.DoMarkAsChild();
                    ((IStorageBillMatList)BizObject).SubList.Add(a);
                }
            }
        }

        /// <summary>
        /// Before calling this, BizObject must be set and must implement both IPrj and
        /// IStorageBillMatList.
        /// </summary>
        private void menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            // The week plan dialog is limited to the current project's PrjId, so BizObject must
            // implement IPrj here too.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromWeekPlanDlg(((IPrj)BizObject).PrjId));
            if (dlg.Execute())
            {
                MatWeekPlanDetailItem item;
                StorageBillMatItem a;
                // Selected detail rows are read from the dialog's DataCtrl, cast back to the week
                // plan selector. For example, a plan row with Amount 120 adds a line whose 计划数量
                // shows 120 and raises that footer sum by 120.
                foreach (MatWeekPlanDetailItem item_loopVariable in ((SelectMatFromWeekPlanDlg)dlg.DataCtrl))
                {
                    item = item_loopVariable;
                    a = new StorageBillMatItem();
                    a.Id = Guid.NewGuid().ToString();
                    // BillMatId keeps the link back to the week plan detail row the material came
                    // from.
                    a.BillMatId = item.Id;
                    a.MatId = item.MatId;
                    
                    a.MatName = item.MatName;
                    a.MatCode = item.MatCode;
                    a.MatType = item.MatType;
                    a.MatUnits = item.MatUnits;
                    // The planned quantity goes into Amount1, the "计划数量" column; Amount, the
                    // received quantity, is left for the user to enter.
                    a.Amount1 = item.Amount;
                    a.DoMarkAsChild();
                    ((IStorageBillMatList)BizObject).SubList.Add(a);
                }
            }
        }

        /// <summary>
        /// Deleted rows leave SubList through subListBindingSource, and the list change then
        /// reaches the host.
        /// </summary>
        private void Menu_Del_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            // Rows are removed only after the user confirms; with MultiSelect on, every selected
            // row is deleted, not just the focused one.
            if (MessageBox.Show("确定要删除选择的数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.gridView1.DeleteSelectedRows();
        }        

        /// <summary>
        /// Controls are released by the base class; components holds the remaining non-control
        /// parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking order depends on the Controls add order. groupBox2 is added first, so it docks
        /// last and fills the space left between panel_Top at the top and groupControl1 and
        /// panel_Bottom at the bottom. Every header and footer editor binds to a property of
        /// bindingSource1. Only the code, name, unit and type columns are locked. The footer
        /// formats sums with "#,##0.####", so a total of 1234.5 shows as "1,234.5". The group
        /// summary for Amount uses four fixed decimals instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colMatUnits;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AQMatInStorageCheckCtrlEx));
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QualityNo = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckBillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckAddr = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SupplyUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.label_BizDate = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportMan = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_DealInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Edit_CheckRecord = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.PopupMenu_MatSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_FromResList = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddFromRequestPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regEdit_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMatAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.regTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.regComb_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colMatUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DealInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckRecord.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            this.PopupMenu_MatSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).BeginInit();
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
            colMatUnits.Width = 70;
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Top.Controls.Add(this.labelControl21);
            this.panel_Top.Controls.Add(this.Edit_QualityNo);
            this.panel_Top.Controls.Add(this.labelControl20);
            this.panel_Top.Controls.Add(this.Edit_CheckBillNo);
            this.panel_Top.Controls.Add(this.labelControl19);
            this.panel_Top.Controls.Add(this.Edit_CheckAddr);
            this.panel_Top.Controls.Add(this.labelControl5);
            this.panel_Top.Controls.Add(this.Edit_SupplyUnitName);
            this.panel_Top.Controls.Add(this.label_BizDate);
            this.panel_Top.Controls.Add(this.Date_BizDate);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_Code);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(883, 73);
            this.panel_Top.TabIndex = 14;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(570, 46);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 14);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Text = "质量证明编号";
            // 
            // Edit_QualityNo
            // 
            this.Edit_QualityNo.AllowDrop = true;
            this.Edit_QualityNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityNo", true));
            this.Edit_QualityNo.Location = new System.Drawing.Point(654, 43);
            this.Edit_QualityNo.Name = "Edit_QualityNo";
            this.Edit_QualityNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null)});
            this.Edit_QualityNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_QualityNo.TabIndex = 40;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.WELNOVEL.AQMatInStorageCheckBillInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(317, 46);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Text = "送货单";
            // 
            // Edit_CheckBillNo
            // 
            this.Edit_CheckBillNo.AllowDrop = true;
            this.Edit_CheckBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckBillNo", true));
            this.Edit_CheckBillNo.Location = new System.Drawing.Point(366, 43);
            this.Edit_CheckBillNo.Name = "Edit_CheckBillNo";
            this.Edit_CheckBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null)});
            this.Edit_CheckBillNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_CheckBillNo.TabIndex = 38;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(44, 46);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "验收地点";
            // 
            // Edit_CheckAddr
            // 
            this.Edit_CheckAddr.AllowDrop = true;
            this.Edit_CheckAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckAddr", true));
            this.Edit_CheckAddr.Location = new System.Drawing.Point(104, 43);
            this.Edit_CheckAddr.Name = "Edit_CheckAddr";
            this.Edit_CheckAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null)});
            this.Edit_CheckAddr.Properties.ReadOnly = true;
            this.Edit_CheckAddr.Size = new System.Drawing.Size(172, 21);
            this.Edit_CheckAddr.TabIndex = 36;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(305, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "供货单位";
            // 
            // Edit_SupplyUnitName
            // 
            this.Edit_SupplyUnitName.AllowDrop = true;
            this.Edit_SupplyUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_SupplyUnitName.Location = new System.Drawing.Point(366, 15);
            this.Edit_SupplyUnitName.Name = "Edit_SupplyUnitName";
            this.Edit_SupplyUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null)});
            this.Edit_SupplyUnitName.Size = new System.Drawing.Size(172, 21);
            this.Edit_SupplyUnitName.TabIndex = 6;
            this.Edit_SupplyUnitName.EditValueChanged += new System.EventHandler(this.buttonEdit4_EditValueChanged);
            // 
            // label_BizDate
            // 
            this.label_BizDate.Location = new System.Drawing.Point(591, 16);
            this.label_BizDate.Name = "label_BizDate";
            this.label_BizDate.Size = new System.Drawing.Size(55, 14);
            this.label_BizDate.TabIndex = 19;
            this.label_BizDate.Text = "检验日期*";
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
            this.Date_BizDate.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "检验单编号*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(104, 15);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, (System.Drawing.Image)resources.GetObject("Edit_Code.Properties.Buttons"), (DevExpress.Utils.SuperToolTip)null)});
            this.Edit_Code.Size = new System.Drawing.Size(172, 23);
            this.Edit_Code.TabIndex = 1;
            this.Edit_Code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Bottom.Controls.Add(this.comboBoxEdit1);
            this.panel_Bottom.Controls.Add(this.labelControl14);
            this.panel_Bottom.Controls.Add(this.date_ReportDate);
            this.panel_Bottom.Controls.Add(this.labelControl15);
            this.panel_Bottom.Controls.Add(this.Edit_ReportMan);
            this.panel_Bottom.Controls.Add(this.Edit_Memo);
            this.panel_Bottom.Controls.Add(this.labelControl13);
            this.panel_Bottom.Controls.Add(this.Edit_DealInfo);
            this.panel_Bottom.Controls.Add(this.labelControl12);
            this.panel_Bottom.Controls.Add(this.labelControl8);
            this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
            this.panel_Bottom.Controls.Add(this.labelControl6);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 386);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(883, 102);
            this.panel_Bottom.TabIndex = 15;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityState", true));
            this.comboBoxEdit1.EditValue = "合格";
            this.comboBoxEdit1.Location = new System.Drawing.Point(104, 7);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.ShowToolTips = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEdit1.TabIndex = 44;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(645, 61);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "制单日期*";
            // 
            // date_ReportDate
            // 
            this.date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.date_ReportDate.EditValue = null;
            this.date_ReportDate.Location = new System.Drawing.Point(708, 61);
            this.date_ReportDate.Name = "date_ReportDate";
            this.date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ReportDate.Size = new System.Drawing.Size(118, 21);
            this.date_ReportDate.TabIndex = 39;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(454, 62);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "制单人";
            // 
            // Edit_ReportMan
            // 
            this.Edit_ReportMan.AllowDrop = true;
            this.Edit_ReportMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportMan.Location = new System.Drawing.Point(498, 61);
            this.Edit_ReportMan.Name = "Edit_ReportMan";
            this.Edit_ReportMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_ReportMan.TabIndex = 16;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.AllowDrop = true;
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(104, 34);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(722, 21);
            this.Edit_Memo.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(244, 10);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 33;
            this.labelControl13.Text = "不合格品处理情况";
            // 
            // Edit_DealInfo
            // 
            this.Edit_DealInfo.AllowDrop = true;
            this.Edit_DealInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DealInfo", true));
            this.Edit_DealInfo.Location = new System.Drawing.Point(346, 7);
            this.Edit_DealInfo.Name = "Edit_DealInfo";
            this.Edit_DealInfo.Size = new System.Drawing.Size(480, 21);
            this.Edit_DealInfo.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(48, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Text = "质量状态";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(261, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "检验人";
            // 
            // Edit_CheckMan
            // 
            this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
            this.Edit_CheckMan.Location = new System.Drawing.Point(305, 61);
            this.Edit_CheckMan.Name = "Edit_CheckMan";
            this.Edit_CheckMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_CheckMan.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "备注";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 259);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(883, 127);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "材料清单";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Edit_CheckRecord);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(883, 127);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "验证记录";
            // 
            // Edit_CheckRecord
            // 
            this.Edit_CheckRecord.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckRecord", true));
            this.Edit_CheckRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Edit_CheckRecord.EditValue = "按公司要求详见附件";
            this.Edit_CheckRecord.Location = new System.Drawing.Point(3, 18);
            this.Edit_CheckRecord.Name = "Edit_CheckRecord";
            this.Edit_CheckRecord.Size = new System.Drawing.Size(877, 106);
            this.Edit_CheckRecord.TabIndex = 44;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid_Edit);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(883, 186);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "材料明细";
            // 
            // grid_Edit
            // 
            this.grid_Edit.ContextMenuStrip = this.PopupMenu_MatSelect;
            this.grid_Edit.DataSource = this.subListBindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(3, 18);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.regEdit_MatQuality,
            this.regPrice,
            this.regTotalPrice,
            this.regAmount,
            this.regComb_MatQuality});
            this.grid_Edit.Size = new System.Drawing.Size(877, 165);
            this.grid_Edit.TabIndex = 10;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // PopupMenu_MatSelect
            // 
            this.PopupMenu_MatSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_FromResList,
            this.menu_AddFromRequestPlan,
            this.toolStripMenuItem1,
            this.Menu_Del});
            this.PopupMenu_MatSelect.Name = "subMenu";
            this.PopupMenu_MatSelect.Size = new System.Drawing.Size(210, 76);
            this.PopupMenu_MatSelect.Text = "从企业资源库选材料(&R)...";
            // 
            // menu_FromResList
            // 
            this.menu_FromResList.Image = ((System.Drawing.Image)(resources.GetObject("menu_FromResList.Image")));
            this.menu_FromResList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menu_FromResList.Name = "menu_FromResList";
            this.menu_FromResList.Size = new System.Drawing.Size(209, 22);
            this.menu_FromResList.Text = "从企业资源库选材料(&R)...";
            this.menu_FromResList.Click += new System.EventHandler(this.menu_FromResList_Click);
            // 
            // menu_AddFromRequestPlan
            // 
            this.menu_AddFromRequestPlan.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddFromRequestPlan.Image")));
            this.menu_AddFromRequestPlan.ImageTransparentColor = System.Drawing.Color.White;
            this.menu_AddFromRequestPlan.Name = "menu_AddFromRequestPlan";
            this.menu_AddFromRequestPlan.Size = new System.Drawing.Size(209, 22);
            this.menu_AddFromRequestPlan.Text = "从周计划中选材料(&P)...";
            this.menu_AddFromRequestPlan.Click += new System.EventHandler(this.menu_AddFromRequestPlan_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 6);
            // 
            // Menu_Del
            // 
            this.Menu_Del.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Del.Image")));
            this.Menu_Del.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.Menu_Del.Name = "Menu_Del";
            this.Menu_Del.Size = new System.Drawing.Size(209, 22);
            this.Menu_Del.Text = "删除(&D)";
            this.Menu_Del.Click += new System.EventHandler(this.Menu_Del_Click);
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
            this.colMatAmount1,
            this.colMatAmount,
            this.colMemo});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "MatCode", this.colMatCode, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colMatAmount, "#,##0.0000")});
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
            this.colMatCode.Width = 80;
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
            this.colMatType.Width = 69;
            // 
            // colMatQuality
            // 
            this.colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatQuality.Caption = "厂家";
            this.colMatQuality.ColumnEdit = this.regEdit_MatQuality;
            this.colMatQuality.FieldName = "MatQuality";
            this.colMatQuality.Name = "colMatQuality";
            this.colMatQuality.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colMatQuality.Visible = true;
            this.colMatQuality.VisibleIndex = 4;
            this.colMatQuality.Width = 145;
            // 
            // regEdit_MatQuality
            // 
            this.regEdit_MatQuality.AutoHeight = false;
            this.regEdit_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.regEdit_MatQuality.Name = "regEdit_MatQuality";
            // 
            // colMatAmount1
            // 
            this.colMatAmount1.AppearanceCell.Options.UseTextOptions = true;
            this.colMatAmount1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatAmount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatAmount1.Caption = "计划数量";
            this.colMatAmount1.DisplayFormat.FormatString = "#,##0.####";
            this.colMatAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatAmount1.FieldName = "Amount1";
            this.colMatAmount1.Name = "colMatAmount1";
            this.colMatAmount1.SummaryItem.DisplayFormat = "{0:#,##0.####}";
            this.colMatAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatAmount1.Visible = true;
            this.colMatAmount1.VisibleIndex = 5;
            this.colMatAmount1.Width = 72;
            // 
            // colMatAmount
            // 
            this.colMatAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.Caption = "实收数量";
            this.colMatAmount.ColumnEdit = this.regAmount;
            this.colMatAmount.DisplayFormat.FormatString = "#,##0.####";
            this.colMatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatAmount.FieldName = "Amount";
            this.colMatAmount.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colMatAmount.Name = "colMatAmount";
            this.colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.####}";
            this.colMatAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatAmount.Visible = true;
            this.colMatAmount.VisibleIndex = 6;
            // 
            // regAmount
            // 
            this.regAmount.AutoHeight = false;
            this.regAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regAmount.Name = "regAmount";
            // 
            // colMemo
            // 
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            this.colMemo.Width = 190;
            // 
            // regPrice
            // 
            this.regPrice.AutoHeight = false;
            this.regPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regPrice.Name = "regPrice";
            // 
            // regTotalPrice
            // 
            this.regTotalPrice.AutoHeight = false;
            this.regTotalPrice.Name = "regTotalPrice";
            // 
            // regComb_MatQuality
            // 
            this.regComb_MatQuality.AutoHeight = false;
            this.regComb_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.regComb_MatQuality.ImmediatePopup = true;
            this.regComb_MatQuality.Name = "regComb_MatQuality";
            this.regComb_MatQuality.PopupFormMinSize = new System.Drawing.Size(0, 200);
            this.regComb_MatQuality.PopupSizeable = true;
            // 
            // AQMatInStorageCheckCtrlEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "AQMatInStorageCheckCtrlEx";
            this.Size = new System.Drawing.Size(883, 488);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DealInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckRecord.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            this.PopupMenu_MatSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
