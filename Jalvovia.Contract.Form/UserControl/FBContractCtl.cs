/*
 * Edits one subcontract record. Header editors are bound through bindingSource to an
 * FBContractInfoBiz object, and a detail grid is bound to its FBPrjInfoList. Grid edits recompute
 * each row's TotalPrice, mark the business object dirty and refresh the grid. Context menu items
 * add and delete detail rows. The two money editors share one display handler. ApplyEdit commits
 * any pending grid edit before the base class applies the rest. The FBType property decides
 * whether the subcontract type combo can be changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseForm;
using Jalvovia.FoundationForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox. bindingSource, BizObject
    /// and ApplyEdit come from BaseMasterDetailMdfCtrl.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class FBContractCtl : BaseMasterDetailMdfCtrl
    {
        /// <summary>
        /// -1 means the type is not fixed. 0 and 1 are the values in the lookup table built in the
        /// constructor.
        /// </summary>
        private int _FBType = -1;
        /// <summary>
        /// 合同分包类型，只能在该属性为-1时可修改
        /// </summary>
        public int FBType
        {
            // Returns only the stored value, not the combo's current selection. The combo writes
            // to the business object's FenBaoType through its binding, not to this field.
            get { return _FBType; }
            set
            {
                // Setting FBType to anything other than -1 disables the subcontract type combo.
                // The default of -1 leaves it editable.
                _FBType = value;
                // Only the combo's Enabled state changes. Setting FBType does not write
                // FenBaoType, so a fixed type must already be in the business object.
                cbFBType.Enabled = value == -1;
            }
        }
        public FBContractCtl()
        {
            // InitializeComponent must run first because it creates cbFBType, gridView1 and the
            // money editors that the rest of the constructor configures.
            InitializeComponent();
            // This lookup source maps the two display names to the ints 0 and 1. The combo binds
            // its selected value to FenBaoType, so the numbers must stay in step with what that
            // property expects.
            DataTable dtSubcontractType = new DataTable();
            // The column names are reused below as DisplayMember and ValueMember, so renaming a
            // column means changing both places.
            dtSubcontractType.Columns.Add("名称", typeof(string));
            dtSubcontractType.Columns.Add("值", typeof(int));
            dtSubcontractType.Rows.Add("工程分包", 0);
            dtSubcontractType.Rows.Add("劳务分包", 1);
            cbFBType.Properties.DataSource = dtSubcontractType;
            cbFBType.Properties.DisplayMember = "名称";
            cbFBType.Properties.ValueMember = "值";
            // IndicatorWidth is set to 35 in InitializeComponent, which gives the indicator column
            // room for this custom drawing.
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);
            //显示万元
            Edit_Money.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Edit_CustomDisplayText);
            // Both money editors share this handler, so a change to the wan display affects the
            // contract price and the prepayment alike.
            Edit_PreMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Edit_CustomDisplayText);
        }
        /// <summary>
        /// Only the shown text changes. The bound ContractMoney or PreMoney value and the
        /// EditFormat used while typing are left as they are.
        /// </summary>
        void Edit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // A null value keeps the editor's default display text. Any other value is shown
            // through the wan conversion instead of the "#,###0.00" format.
            if (e.Value != null)
            {
                e.DisplayText = HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
        }
        private void Edit_YiFangName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Without a context on the parent form, the picker is skipped silently. This cast
            // requires the parent form to be a BaseModifyForm.
            if (((BaseForm.BaseForm)(BaseModifyForm)this.ParentForm).Context == null)
                return;
            // The current FBType is passed on, and the bound business object must implement
            // IJiaFangYiFang. YiFangName is read-only, so this picker is the only way to set it
            // here.
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetFenBaoInfo(((BaseForm.BaseForm)(BaseModifyForm)this.ParentForm).Context, sender as System.Windows.Forms.Control, (Jalvovia.Core.Interface.IJiaFangYiFang)this.BizObject, this.FBType);
        }
        //日期编辑值改变事件
        private void Date_PlanBeginDate_EditValueChanged(object sender, EventArgs e)
        {
        }
        //日期编辑值改变事件
        private void Date_PlanEndDate_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void Edit_Quality_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the YiFangName picker, this call has no parent form context check. It passes
            // only a dictionary code and the editor that raised the event.
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetMultiCheckCode("C000001000000001037503", sender as DevExpress.XtraEditors.BaseControl);
        }
        /// <summary>
        /// DoMarkDirty and the grid refresh run after every cell edit, not only Price or Num. The
        /// cast requires BizObject to be an FBContractInfoBiz, otherwise it throws
        /// InvalidCastException. Because of the column test, an edit to TotalPrice itself never
        /// recomputes anything.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to Price or Num recompute the line total. TotalPrice is read-only in the
            // grid, so this handler is the only place in this control that fills it.
            if (e.Column == gridView1.Columns["Price"] || e.Column == gridView1.Columns["Num"])
            {
                // The row handle comes from the event, so the recomputed row is the edited one
                // even if focus has moved since.
                int handle = e.RowHandle;
                object price = gridView1.GetRowCellValue(handle, gridView1.Columns["Price"]);
                object quantity = gridView1.GetRowCellValue(handle, gridView1.Columns["Num"]);
                if (price != null && quantity != null)
                {
                    // The cells are unboxed straight to decimal, so Price and Num must hold
                    // decimal values. For example, Price 12.5 and Num 4 give a TotalPrice of 50.
                    // If either cell is null, TotalPrice keeps its previous value and is not
                    // cleared.
                    decimal totalPrice = (decimal)price * (decimal)quantity;//合计价格
                    gridView1.SetRowCellValue(handle, gridView1.Columns["TotalPrice"], totalPrice);
                }
                // This refreshes the footer sums of Num and TotalPrice after a change to either
                // one.
                gridView1.UpdateTotalSummary();
            }
            ((FBContractInfoBiz)this.BizObject).DoMarkDirty();
            // The grid is refreshed so the TotalPrice written above is shown at once.
            DbGrid.RefreshDataSource();
        }
        /// <summary>
        /// The Parent test compares exact types, so a parent that only derives from
        /// FloatContainerForm would not block a second window.
        /// </summary>
        private void Edit_JobContent_DoubleClick(object sender, EventArgs e)
        {
            // The float window is opened only when the editor is not already hosted in a
            // FloatContainerForm. This stops a double-click inside the float window from opening
            // another one.
            if((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "工程承包范围");
        }
        private void Edit_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The same nesting guard is used for the memo field.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "备注");
        }
        /// <summary>
        /// 监听codeSelect的删除和退出事件，用于清除下拉选框中的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbox_Result_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Escape clears the selection to null.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Escape)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }
        private void menuItemDeleteFB_Click(object sender, EventArgs e)
        {
            // Deletion is handed to DevGridAppUtil.DeleteItem with both the grid control and its
            // view. Unlike adding, this handler makes no refresh or DoMarkDirty call of its own.
            DevGridAppUtil.DeleteItem(DbGrid,gridView1);
        }
        private void menuItemAddFB_Click(object sender, EventArgs e)
        {
            // The grid takes focus before the row is added so that it is the active control for
            // the new item.
            gridView1.Focus();
            // This is the same list the grid shows through DataMember FBPrjInfoList, so adding to
            // it is enough for the grid to show the new row after a refresh.
            ConFBPrjInfoList list = ((FBContractInfoBiz)this.BizObject).FBPrjInfoList;
            // The new item starts with its default values. Its TotalPrice is set only once Price
            // or Num is edited in the grid.
            ConFBPrjInfo item = new ConFBPrjInfo();
            // The new item is added to the business object's list directly. The grid only shows it
            // after the refresh below.
            list.Add(item);
            DbGrid.RefreshDataSource();
        }

        private void groupControl1_DoubleClick(object sender, EventArgs e)
        {
            // The same nesting guard is used for the item group.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "分包内容清单");
        }
        /// <summary>
        /// A caller that invokes ApplyEdit through the base type still reaches this override, so
        /// the grid is always committed first.
        /// </summary>
        public override void ApplyEdit()
        {
            // The open cell editor is closed and the current row committed before the base class
            // applies the edit. Without this, a value still being typed in the grid would not
            // reach the bound list.
            gridView1.CloseEditor();
            // UpdateCurrentRow must follow CloseEditor, because the row can commit only the values
            // the editor has already posted to the cell.
            gridView1.UpdateCurrentRow();
            base.ApplyEdit();
        }

        /// <summary>
        /// Only contextMenuStrip1 is created with this container, so disposing the container
        /// disposes that menu. Child controls are disposed through the Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // With disposing false, the components container is not touched and only the base
            // class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor binds its Text or EditValue to one FBContractInfoBiz property through
        /// bindingSource. The grid binds to FBPrjInfoList. Edit_Code's Enabled is bound to
        /// ManualCode, so the code can be typed only while that property is true. Every BeginInit
        /// and SuspendLayout at the top is paired with an EndInit or ResumeLayout at the bottom, so
        /// new property settings belong between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_AmountFormula = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbFBType = new DevExpress.XtraEditors.LookUpEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFBkind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFBContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Edit_Quality = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_JobContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MajorClass = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangTel = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiaFangName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AmountFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFBType.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FBContractInfoBiz);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, -32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 168;
            this.labelControl2.Text = "合同编码*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(103, 7);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 21);
            this.Edit_Code.TabIndex = 170;
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(338, -35);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Size = new System.Drawing.Size(388, 21);
            this.Edit_ConName.TabIndex = 148;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(267, -32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 169;
            this.labelControl3.Text = "合同名称*";
            // 
            // Edit_AmountFormula
            // 
            this.Edit_AmountFormula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AmountFormula", true));
            this.Edit_AmountFormula.DictionaryCode = "C000001000000001266868";
            this.Edit_AmountFormula.Location = new System.Drawing.Point(103, 171);
            this.Edit_AmountFormula.Name = "Edit_AmountFormula";
            this.Edit_AmountFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_AmountFormula.Size = new System.Drawing.Size(130, 21);
            this.Edit_AmountFormula.TabIndex = 215;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(4, 174);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 216;
            this.labelControl10.Text = "工程量计量方式";
            // 
            // cbFBType
            // 
            this.cbFBType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "FenBaoType", true));
            this.cbFBType.Location = new System.Drawing.Point(345, 170);
            this.cbFBType.Name = "cbFBType";
            this.cbFBType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbFBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFBType.Size = new System.Drawing.Size(130, 21);
            this.cbFBType.TabIndex = 188;
            this.cbFBType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbox_Result_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Location = new System.Drawing.Point(2, 316);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
            this.panel1.Size = new System.Drawing.Size(793, 226);
            this.panel1.TabIndex = 214;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.DbGrid);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(8, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(777, 219);
            this.groupControl1.TabIndex = 41;
            this.groupControl1.Text = "分包内容清单";
            this.groupControl1.DoubleClick += new System.EventHandler(this.groupControl1_DoubleClick);
            // 
            // DbGrid
            // 
            this.DbGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.DbGrid.DataMember = "FBPrjInfoList";
            this.DbGrid.DataSource = this.bindingSource;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 20);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            this.DbGrid.Size = new System.Drawing.Size(773, 197);
            this.DbGrid.TabIndex = 0;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenu";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem1.Text = "新增分包项";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.menuItemAddFB_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem2.Text = "删除分包项";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.menuItemDeleteFB_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colLinkId,
            this.colFBkind,
            this.colFBContent,
            this.colBizDate,
            this.colUnit,
            this.colNum,
            this.colPrice,
            this.colTotalPrice,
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
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colLinkId
            // 
            this.colLinkId.Caption = "LinkId";
            this.colLinkId.FieldName = "LinkId";
            this.colLinkId.Name = "colLinkId";
            // 
            // colFBkind
            // 
            this.colFBkind.Caption = "分包项名称";
            this.colFBkind.FieldName = "FBkind";
            this.colFBkind.Name = "colFBkind";
            this.colFBkind.Visible = true;
            this.colFBkind.VisibleIndex = 0;
            this.colFBkind.Width = 91;
            // 
            // colFBContent
            // 
            this.colFBContent.Caption = "分包详细内容";
            this.colFBContent.FieldName = "FBContent";
            this.colFBContent.Name = "colFBContent";
            this.colFBContent.Visible = true;
            this.colFBContent.VisibleIndex = 1;
            this.colFBContent.Width = 121;
            // 
            // colBizDate
            // 
            this.colBizDate.Caption = "时间";
            this.colBizDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colBizDate.FieldName = "BizDate";
            this.colBizDate.Name = "colBizDate";
            this.colBizDate.Visible = true;
            this.colBizDate.VisibleIndex = 2;
            this.colBizDate.Width = 86;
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
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            // 
            // colNum
            // 
            this.colNum.Caption = "数量";
            this.colNum.FieldName = "Num";
            this.colNum.Name = "colNum";
            this.colNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNum.Visible = true;
            this.colNum.VisibleIndex = 4;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "合计金额";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.OptionsColumn.ReadOnly = true;
            this.colTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 6;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Edit_Quality
            // 
            this.Edit_Quality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Quality", true));
            this.Edit_Quality.Location = new System.Drawing.Point(103, 199);
            this.Edit_Quality.Name = "Edit_Quality";
            this.Edit_Quality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Quality.Size = new System.Drawing.Size(372, 21);
            this.Edit_Quality.TabIndex = 187;
            this.Edit_Quality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Quality_ButtonClick);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(64, 270);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 14);
            this.labelControl28.TabIndex = 213;
            this.labelControl28.Text = "备注";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(19, 223);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 14);
            this.labelControl27.TabIndex = 212;
            this.labelControl27.Text = "工程承包范围";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(103, 267);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(630, 43);
            this.Edit_Memo.TabIndex = 190;
            this.Edit_Memo.DoubleClick += new System.EventHandler(this.Edit_Memo_DoubleClick);
            // 
            // Edit_JobContent
            // 
            this.Edit_JobContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JobContent", true));
            this.Edit_JobContent.Location = new System.Drawing.Point(103, 222);
            this.Edit_JobContent.Name = "Edit_JobContent";
            this.Edit_JobContent.Size = new System.Drawing.Size(630, 33);
            this.Edit_JobContent.TabIndex = 189;
            this.Edit_JobContent.DoubleClick += new System.EventHandler(this.Edit_JobContent_DoubleClick);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(40, 204);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 211;
            this.labelControl26.Text = "质量标准";
            // 
            // Edit_MajorClass
            // 
            this.Edit_MajorClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MajorName", true));
            this.Edit_MajorClass.DictionaryCode = "000001000000000178094";
            this.Edit_MajorClass.Location = new System.Drawing.Point(603, 114);
            this.Edit_MajorClass.Name = "Edit_MajorClass";
            this.Edit_MajorClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MajorClass.Size = new System.Drawing.Size(130, 21);
            this.Edit_MajorClass.TabIndex = 183;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(280, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 210;
            this.labelControl5.Text = "分包类型*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(535, 118);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 209;
            this.labelControl1.Text = "专业类别";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate3", true));
            this.textEdit2.Location = new System.Drawing.Point(603, 142);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.DisplayFormat.FormatString = "#0.##";
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(130, 21);
            this.textEdit2.TabIndex = 186;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(515, 144);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(72, 14);
            this.labelControl23.TabIndex = 208;
            this.labelControl23.Text = "质保金比例%";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate2", true));
            this.textEdit6.Location = new System.Drawing.Point(345, 142);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Size = new System.Drawing.Size(130, 21);
            this.textEdit6.TabIndex = 185;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate1", true));
            this.textEdit7.Location = new System.Drawing.Point(103, 142);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Size = new System.Drawing.Size(130, 21);
            this.textEdit7.TabIndex = 184;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(256, 145);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(84, 14);
            this.labelControl24.TabIndex = 207;
            this.labelControl24.Text = "结算付款比例%";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(17, 144);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(84, 14);
            this.labelControl25.TabIndex = 206;
            this.labelControl25.Text = "进度付款比例%";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 205;
            this.labelControl4.Text = "合同类型*";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(547, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 204;
            this.labelControl9.Text = "预付款";
            // 
            // Edit_YiFangName
            // 
            this.Edit_YiFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFangName.Location = new System.Drawing.Point(345, 62);
            this.Edit_YiFangName.Name = "Edit_YiFangName";
            this.Edit_YiFangName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_YiFangName.Properties.ReadOnly = true;
            this.Edit_YiFangName.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFangName.TabIndex = 176;
            this.Edit_YiFangName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_YiFangName_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(41, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 191;
            this.labelControl6.Text = "合同编码*";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new System.DateTime(2008, 11, 20, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(603, 87);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(130, 21);
            this.Date_BizDate.TabIndex = 180;
            // 
            // Edit_BalanceStyle
            // 
            this.Edit_BalanceStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(345, 115);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_BalanceStyle.TabIndex = 182;
            // 
            // Date_PlanBeginDate
            // 
            this.Date_PlanBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(103, 89);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanBeginDate.TabIndex = 178;
            this.Date_PlanBeginDate.EditValueChanged += new System.EventHandler(this.Date_PlanBeginDate_EditValueChanged);
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.textEdit3.EditValue = "";
            this.textEdit3.Location = new System.Drawing.Point(345, 8);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(388, 21);
            this.textEdit3.TabIndex = 171;
            // 
            // Date_PlanEndDate
            // 
            this.Date_PlanEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(345, 89);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanEndDate.TabIndex = 179;
            this.Date_PlanEndDate.EditValueChanged += new System.EventHandler(this.Date_PlanEndDate_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(274, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 192;
            this.labelControl7.Text = "合同名称*";
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(103, 115);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_PayStyle.TabIndex = 181;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(274, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 14);
            this.labelControl8.TabIndex = 193;
            this.labelControl8.Text = "合同价款*";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(280, 95);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 203;
            this.labelControl21.Text = "结束日期";
            // 
            // Edit_ContractType
            // 
            this.Edit_ContractType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(103, 35);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 21);
            this.Edit_ContractType.TabIndex = 172;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(40, 91);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 202;
            this.labelControl20.Text = "开始日期";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(345, 35);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(130, 21);
            this.Edit_Money.TabIndex = 173;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(280, 120);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 201;
            this.labelControl18.Text = "结算方式";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(739, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 194;
            this.labelControl11.Text = "元";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(479, 38);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 195;
            this.labelControl12.Text = "元";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(41, 118);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 200;
            this.labelControl17.Text = "支付方式";
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(603, 32);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 21);
            this.Edit_PreMoney.TabIndex = 174;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(529, 91);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 199;
            this.labelControl14.Text = "签约日期*";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(41, 65);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 196;
            this.labelControl13.Text = "我方单位";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(274, 67);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 14);
            this.labelControl16.TabIndex = 198;
            this.labelControl16.Text = "乙方名称*";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(535, 64);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 197;
            this.labelControl15.Text = "联系电话";
            // 
            // Edit_YiFangTel
            // 
            this.Edit_YiFangTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangTel", true));
            this.Edit_YiFangTel.Location = new System.Drawing.Point(603, 61);
            this.Edit_YiFangTel.Name = "Edit_YiFangTel";
            this.Edit_YiFangTel.Properties.ReadOnly = true;
            this.Edit_YiFangTel.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFangTel.TabIndex = 177;
            // 
            // Edit_JiaFangName
            // 
            this.Edit_JiaFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_JiaFangName.Location = new System.Drawing.Point(103, 62);
            this.Edit_JiaFangName.Name = "Edit_JiaFangName";
            this.Edit_JiaFangName.Size = new System.Drawing.Size(130, 21);
            this.Edit_JiaFangName.TabIndex = 175;
            // 
            // FBContractCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Edit_AmountFormula);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.cbFBType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Edit_Quality);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.Edit_JobContent);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.Edit_MajorClass);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.textEdit6);
            this.Controls.Add(this.textEdit7);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.Edit_YiFangName);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.Edit_BalanceStyle);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.Date_PlanBeginDate);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.Date_PlanEndDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_PayStyle);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.Edit_ContractType);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Edit_PreMoney);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.Edit_YiFangTel);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.Edit_JiaFangName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Edit_ConName);
            this.Controls.Add(this.labelControl3);
            this.Name = "FBContractCtl";
            this.Size = new System.Drawing.Size(792, 544);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AmountFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFBType.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Editable only while ManualCode is true, through its Enabled binding.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.TextEdit Edit_ConName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Jalvovia.Dlg.DictionaryEdit Edit_AmountFormula;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Its Enabled state is driven by the FBType setter, and its value is bound to FenBaoType.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbFBType;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// The grid's context menu is contextMenuStrip1, which holds the add and delete items.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DbGrid;
        /// <summary>
        /// The footer shows sums for Num and TotalPrice, which the CellValueChanged handler
        /// refreshes with UpdateTotalSummary.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkId;
        private DevExpress.XtraGrid.Columns.GridColumn colFBkind;
        private DevExpress.XtraGrid.Columns.GridColumn colFBContent;
        private DevExpress.XtraGrid.Columns.GridColumn colBizDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        /// <summary>
        /// Read-only and not editable in the grid. Its values come from the Price times Num
        /// calculation in gridView1_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.ButtonEdit Edit_Quality;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.MemoEdit Edit_Memo;
        private DevExpress.XtraEditors.MemoEdit Edit_JobContent;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private Jalvovia.Dlg.DictionaryEdit Edit_MajorClass;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Read-only, so its value comes from the picker opened in Edit_YiFangName_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_YiFangName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_BizDate;
        private Jalvovia.Dlg.DictionaryEdit Edit_BalanceStyle;
        private DevExpress.XtraEditors.DateEdit Date_PlanBeginDate;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.DateEdit Date_PlanEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Jalvovia.Dlg.DictionaryEdit Edit_PayStyle;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private Jalvovia.Dlg.DictionaryEdit Edit_ContractType;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Its "#,###0.00" DisplayFormat is replaced at display time by the wan conversion in
        /// Edit_CustomDisplayText.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_Money;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit Edit_PreMoney;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Read-only, so users cannot type a value here, though it still shows the bound YiFangTel.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_YiFangTel;
        private DevExpress.XtraEditors.TextEdit Edit_JiaFangName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Adds a detail row through menuItemAddFB_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Deletes a detail row through menuItemDeleteFB_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    }
}
