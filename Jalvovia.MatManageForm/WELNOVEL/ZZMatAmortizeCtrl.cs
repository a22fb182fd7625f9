/*
 * Edits one monthly material amortization sheet. Header editors bind through bindingSource1 to the
 * business object, and the grid binds through subListBindingSource to that object's SubList. In
 * the grid, editing the rate recalculates the net value, and editing the net value recalculates
 * the rate. Picking a month loads the list for the project and month, stores them on the object
 * and rebinds. ApplyEdit commits the grid before the binding sources, and changes on
 * bindingSource1 are reported through OnBizDataChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;

using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
	/// <summary>
	/// Overrides ApplyEdit and Rebind from BaseModifyCtrl and uses its BizObject and
	/// OnBizDataChanged.
	/// </summary>
	public class ZZMatAmortizeCtrl : BaseModifyCtrl
	{

        #region Controls
        public DevExpress.XtraEditors.PanelControl panel_Top;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.PanelControl panel_Bottom;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public BindingSource bindingSource1;
        public DevExpress.XtraGrid.GridControl grid_Edit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit Edit_;
        private DevExpress.XtraEditors.ButtonEdit btnEdit_Month;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMatUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOriValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPreNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colReate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colThisOriValue;
        private DevExpress.XtraGrid.Columns.GridColumn colThisNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChild;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RegRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RegTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Chained to bindingSource1 with DataMember SubList, so the grid rows follow the SubList
        /// of whatever object bindingSource1 currently holds.
        /// </summary>
        private BindingSource subListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        #endregion

        /// <summary>
        /// The Modified handlers set these flags. Each Leave handler reads its own flag and then
        /// clears both, whether or not a row was recalculated.
        /// </summary>
        protected bool RateChanged = false;
        protected bool TotalPriceChanged = false;

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only. It neither sets BizObject nor calls InitForm, so a caller
		/// using it must do both.
		/// </summary>
		public ZZMatAmortizeCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// BizObject must be set before InitForm runs.
		/// </summary>
		public ZZMatAmortizeCtrl(Object obj)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			BizObject = obj;
			InitForm();

		}
        #region bindingSource1
        /// <summary>
        /// All three handlers forward to OnBizDataChanged, so a change of current record, a
        /// property of it, or the list itself is reported the same way.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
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
        #endregion

        /// <summary>
        /// The two flags are kept mutually exclusive so that the last edited field decides which
        /// direction the row is recalculated.
        /// </summary>
        private void RegRate_Modified(object sender, EventArgs e)
        {
            RateChanged = true;
            TotalPriceChanged =false;

        }

        /// <summary>
        /// Marks the net value as last edited, the counterpart of RegRate_Modified.
        /// </summary>
        private void RegTotalPrice_Modified(object sender, EventArgs e)
        {
            TotalPriceChanged = true;
            RateChanged = false;

        }

        private void RegRate_Leave(object sender, EventArgs e)
        {
            // Only recalculates when this editor was modified since the last recalculation, so
            // tabbing through a cell leaves the row unchanged.
            if (!RateChanged) return;

            // The typed value must be posted to the row object before the formulas read it;
            // otherwise they would use the previous value.
            gridView1.PostEditor();

            // With no focused row only the flags are reset. The cast assumes every grid row is a
            // ZZMatAmortizeItem.
            if (gridView1.GetFocusedRow() != null)
            {

                ZZMatAmortizeItem aItem = (ZZMatAmortizeItem)this.gridView1.GetFocusedRow();

                // Write-down is rate percent of this period's original value, rounded to 2 places.
                // Example: rate 5, original 2000.00 gives 100.00.
                aItem.ThisAmortizeValue = Math.Round( aItem.Reate / 100 * aItem.ThisOriValue,2);
 
                // Net value is original minus the prior accumulated write-down minus this period's
                // write-down, recomputed with the same rounding so it matches ThisAmortizeValue.
                // Example: 2000.00 - 300.00 - 100.00 = 1600.00.
                aItem.ThisNetValue =  aItem.ThisOriValue - aItem.TotalAmortizeValue - Math.Round(aItem.Reate / 100 * aItem.ThisOriValue, 2) ;

            }

            // Clearing both flags here means a later Leave without a fresh edit returns at once.
            this.TotalPriceChanged = false;
            this.RateChanged = false;

        }

        private void RegTotalPrice_Leave(object sender, EventArgs e)
        {
            // Only recalculates when this editor was modified since the last recalculation, so
            // tabbing through a cell leaves the row unchanged.
            if (!TotalPriceChanged) return;

            // The typed value must be posted to the row object before the formulas read it;
            // otherwise they would use the previous value.
            gridView1.PostEditor();

            // As in RegRate_Leave, a missing focused row skips the formulas but still resets the
            // flags.
            if (gridView1.GetFocusedRow() != null)
            {

                ZZMatAmortizeItem aItem = (ZZMatAmortizeItem)this.gridView1.GetFocusedRow();


                // A zero original value would divide by zero, so the rate and write-down are left
                // unchanged for such rows.
                if (aItem.ThisOriValue != 0)
                {
                    // Rate is derived back from the entered net value, rounded to 2 places.
                    // Example: (2000 - 300 - 1600) * 100 / 2000 = 5.00.
                    aItem.Reate = Math.Round(((aItem.ThisOriValue - aItem.TotalAmortizeValue - aItem.ThisNetValue) * 100 / aItem.ThisOriValue), 2);
                    // The write-down here is not rounded, so it can carry more decimals than the
                    // rate shown.
                    aItem.ThisAmortizeValue = aItem.ThisOriValue - aItem.TotalAmortizeValue - aItem.ThisNetValue;

                }
            }

            // Resets both flags so the next recalculation needs a new Modified event.
            this.TotalPriceChanged = false;
            this.RateChanged = false;

        }
        #region ICtrl Members
        /// <summary>
        /// Commits pending edits so that the business object holds what the user typed before the
        /// base class works with it.
        /// </summary>
        public override void ApplyEdit()
        {
            // The open cell editor is closed and the row committed first, so that the pending grid
            // edits reach the list before the binding sources end their edits.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();


            this.bindingSource1.EndEdit();
            this.subListBindingSource.EndEdit();
        }

        /// <summary>
        /// Rebuilds both data sources each time it runs. This is how a SubList replaced by the
        /// month selection reaches the grid.
        /// </summary>
        public override void Rebind()
        {
            // With no business object, both sources are set to an empty string so the controls
            // show nothing.
            if (BizObject == null)
            {
                this.bindingSource1.DataSource="";
                subListBindingSource.DataSource = "";
            }
            else
            {
                // Runs the base rebind first, then re-points the local sources at the current
                // BizObject.
                base.Rebind();
                this.bindingSource1.DataSource = BizObject;
                // The chain is reattached after bindingSource1 gets its new source, so SubList is
                // resolved against the current object.
                subListBindingSource.DataSource = this.bindingSource1;
                subListBindingSource.DataMember = "SubList";
            }
        }


        #endregion

        /// <summary>
        /// The dialog opens on the current month. The chosen month is written to the business
        /// object once its list has loaded.
        /// </summary>
        private void btnEdit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;

            FloatForm fForm = new FloatForm(sender as Control, new MonthSelectDlg(year, month));
            // The reload runs only when fForm.Execute() returns true. Otherwise the sheet keeps
            // its month and rows.
            if (fForm.Execute())
            {
                MonthSelectDlg aSelect = fForm.GridView as MonthSelectDlg;

                ThreadWaitForm aForm = null;

                try
                {
                    // Shows a wait form with the message shown while the list loads.
                    aForm = ThreadWaitForm.GetInstance("正在加载数据...");

                    // The new list replaces SubList; Rebind then refreshes the grid from it.
                    ZZMatAmortizeList aCriteria = new ZZMatAmortizeList();

                    // Any exception from here on, including a BizObject that does not implement
                    // IPrj, IMonth or ZZMatAmortizeBiz, ends in the catch block and is shown as a
                    // message.
                    aCriteria.PrjId = (this.BizObject as IPrj).PrjId;
                    aCriteria.Year = aSelect.Year;
                    aCriteria.Month = aSelect.Month;
                    // The list is fetched before any field of BizObject changes, so a failed fetch
                    // leaves the year, month and SubList as they were.
                    ZZMatAmortizeList aList = ZZMatAmortizeList.Get(aCriteria);

                    ((BizObject as IMonth)).BizYear = aSelect.Year;
                    ((BizObject as IMonth)).BizMonth = aSelect.Month;

                    // Sets the text directly as well as through its DisplayMonth binding, so the
                    // box shows the new month even before rebinding.
                    btnEdit_Month.Text = ((BizObject as IMonth)).DisplayMonth;
                    (this.BizObject as ZZMatAmortizeBiz).SubList = aList;

                    // Re-points subListBindingSource at the new SubList so the grid shows the
                    // loaded rows.
                    Rebind();


                }
                catch (Exception ex)
                {
                    // Ends the wait form before the message box and nulls aForm, so the finally
                    // block does not end it a second time.
                    if (aForm != null)
                        aForm.EndWaitForm();
                    aForm = null;
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The wait form is always closed, including when loading fails, so it never
                    // stays on screen.
                    if (aForm != null)
                        aForm.EndWaitForm();
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources created with it, so they are disposed here
            // along with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Header editors bind to PrjName, DisplayMonth, ReportDate, ReportPerson
        /// and Memo on bindingSource1, and the grid binds to subListBindingSource. Only the rate
        /// and net value columns use RegRate and RegTotalPrice, whose Modified and Leave events
        /// drive the recalculation. Name, code, unit, opening values, quantity, original value and
        /// this period's write-down are read-only, and the Id, MId, MatId, IsChild and
        /// TotalAmortizeValue columns stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreOriValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThisOriValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThisNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChild = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegTotalPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.dateEdit1);
            this.panel_Top.Controls.Add(this.labelControl3);
            this.panel_Top.Controls.Add(this.btnEdit_Month);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.Edit_);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(991, 41);
            this.panel_Top.TabIndex = 14;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(564, 11);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(144, 21);
            this.dateEdit1.TabIndex = 44;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.WELNOVEL.ZZMatAmortizeBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(510, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "编制日期";
            // 
            // btnEdit_Month
            // 
            this.btnEdit_Month.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.btnEdit_Month.Location = new System.Drawing.Point(324, 11);
            this.btnEdit_Month.Name = "btnEdit_Month";
            this.btnEdit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnEdit_Month.Size = new System.Drawing.Size(163, 21);
            this.btnEdit_Month.TabIndex = 42;
            this.btnEdit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_Month_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(284, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "月份";
            // 
            // Edit_
            // 
            this.Edit_.AllowDrop = true;
            this.Edit_.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_.Enabled = false;
            this.Edit_.Location = new System.Drawing.Point(70, 11);
            this.Edit_.Name = "Edit_";
            this.Edit_.Size = new System.Drawing.Size(194, 21);
            this.Edit_.TabIndex = 40;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "项目名称";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.textEdit1);
            this.panel_Bottom.Controls.Add(this.labelControl4);
            this.panel_Bottom.Controls.Add(this.memoEdit1);
            this.panel_Bottom.Controls.Add(this.labelControl6);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 360);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(991, 121);
            this.panel_Bottom.TabIndex = 15;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReportPerson", true));
            this.textEdit1.Location = new System.Drawing.Point(779, 70);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(113, 21);
            this.textEdit1.TabIndex = 27;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(740, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "编制人";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.memoEdit1.Location = new System.Drawing.Point(70, 6);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(822, 58);
            this.memoEdit1.TabIndex = 25;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(40, 29);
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
            this.groupControl1.Location = new System.Drawing.Point(0, 41);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(991, 319);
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
            this.RegRate,
            this.RegTotalPrice});
            this.grid_Edit.Size = new System.Drawing.Size(991, 319);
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
            this.colMId,
            this.colMatId,
            this.colMatName,
            this.colMatCode,
            this.colMatUnit,
            this.colPreOriValue,
            this.colPreNetValue,
            this.colReate,
            this.colAmount,
            this.colThisOriValue,
            this.colThisNetValue,
            this.colMemo,
            this.colId,
            this.colIsChild,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.grid_Edit;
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
            // colMId
            // 
            this.colMId.Caption = "MId";
            this.colMId.FieldName = "MId";
            this.colMId.Name = "colMId";
            // 
            // colMatId
            // 
            this.colMatId.Caption = "MatId";
            this.colMatId.FieldName = "MatId";
            this.colMatId.Name = "colMatId";
            // 
            // colMatName
            // 
            this.colMatName.Caption = "材料名称";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            this.colMatName.OptionsColumn.AllowEdit = false;
            this.colMatName.SummaryItem.DisplayFormat = "共{0:g}条";
            this.colMatName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colMatName.Visible = true;
            this.colMatName.VisibleIndex = 0;
            this.colMatName.Width = 95;
            // 
            // colMatCode
            // 
            this.colMatCode.Caption = "材料编码";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.OptionsColumn.AllowEdit = false;
            this.colMatCode.Visible = true;
            this.colMatCode.VisibleIndex = 1;
            this.colMatCode.Width = 82;
            // 
            // colMatUnit
            // 
            this.colMatUnit.Caption = "单位";
            this.colMatUnit.FieldName = "MatUnit";
            this.colMatUnit.Name = "colMatUnit";
            this.colMatUnit.OptionsColumn.AllowEdit = false;
            this.colMatUnit.Visible = true;
            this.colMatUnit.VisibleIndex = 2;
            this.colMatUnit.Width = 51;
            // 
            // colPreOriValue
            // 
            this.colPreOriValue.Caption = "期初原值";
            this.colPreOriValue.DisplayFormat.FormatString = "{0:n}";
            this.colPreOriValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreOriValue.FieldName = "PreOriValue";
            this.colPreOriValue.Name = "colPreOriValue";
            this.colPreOriValue.OptionsColumn.AllowEdit = false;
            this.colPreOriValue.SummaryItem.DisplayFormat = "{0:n}";
            this.colPreOriValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreOriValue.Visible = true;
            this.colPreOriValue.VisibleIndex = 3;
            this.colPreOriValue.Width = 91;
            // 
            // colPreNetValue
            // 
            this.colPreNetValue.Caption = "期初净值";
            this.colPreNetValue.DisplayFormat.FormatString = "{0:n}";
            this.colPreNetValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreNetValue.FieldName = "PreNetValue";
            this.colPreNetValue.Name = "colPreNetValue";
            this.colPreNetValue.OptionsColumn.AllowEdit = false;
            this.colPreNetValue.SummaryItem.DisplayFormat = "{0:n}";
            this.colPreNetValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreNetValue.Visible = true;
            this.colPreNetValue.VisibleIndex = 4;
            this.colPreNetValue.Width = 91;
            // 
            // colReate
            // 
            this.colReate.Caption = "消耗率(%)";
            this.colReate.ColumnEdit = this.RegRate;
            this.colReate.DisplayFormat.FormatString = "{0:N}";
            this.colReate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReate.FieldName = "Reate";
            this.colReate.Name = "colReate";
            this.colReate.Visible = true;
            this.colReate.VisibleIndex = 5;
            this.colReate.Width = 83;
            // 
            // RegRate
            // 
            this.RegRate.AutoHeight = false;
            this.RegRate.DisplayFormat.FormatString = "{0:n}";
            this.RegRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RegRate.Name = "RegRate";
            this.RegRate.Modified += new System.EventHandler(this.RegRate_Modified);
            this.RegRate.Leave += new System.EventHandler(this.RegRate_Leave);
            // 
            // colAmount
            // 
            this.colAmount.Caption = "本期合计数量";
            this.colAmount.DisplayFormat.FormatString = "{0:n}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 101;
            // 
            // colThisOriValue
            // 
            this.colThisOriValue.Caption = "本期合计原值";
            this.colThisOriValue.DisplayFormat.FormatString = "{0:n}";
            this.colThisOriValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThisOriValue.FieldName = "ThisOriValue";
            this.colThisOriValue.Name = "colThisOriValue";
            this.colThisOriValue.OptionsColumn.AllowEdit = false;
            this.colThisOriValue.SummaryItem.DisplayFormat = "{0:n}";
            this.colThisOriValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colThisOriValue.Visible = true;
            this.colThisOriValue.VisibleIndex = 7;
            this.colThisOriValue.Width = 93;
            // 
            // colThisNetValue
            // 
            this.colThisNetValue.Caption = "本期合计净值";
            this.colThisNetValue.ColumnEdit = this.RegTotalPrice;
            this.colThisNetValue.FieldName = "ThisNetValue";
            this.colThisNetValue.Name = "colThisNetValue";
            this.colThisNetValue.SummaryItem.DisplayFormat = "{0:n}";
            this.colThisNetValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colThisNetValue.Visible = true;
            this.colThisNetValue.VisibleIndex = 9;
            this.colThisNetValue.Width = 102;
            // 
            // RegTotalPrice
            // 
            this.RegTotalPrice.AutoHeight = false;
            this.RegTotalPrice.DisplayFormat.FormatString = "{0:n}";
            this.RegTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RegTotalPrice.Name = "RegTotalPrice";
            this.RegTotalPrice.Modified += new System.EventHandler(this.RegTotalPrice_Modified);
            this.RegTotalPrice.Leave += new System.EventHandler(this.RegTotalPrice_Leave);
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 10;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIsChild
            // 
            this.colIsChild.Caption = "IsChild";
            this.colIsChild.FieldName = "IsChild";
            this.colIsChild.Name = "colIsChild";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "TotalAmortizeValue";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "本期摊销值";
            this.gridColumn2.DisplayFormat.FormatString = "{0:n}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "ThisAmortizeValue";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 100;
            // 
            // ZZMatAmortizeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "ZZMatAmortizeCtrl";
            this.Size = new System.Drawing.Size(991, 481);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegTotalPrice)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
