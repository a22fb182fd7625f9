/*
 * Works with any bill object by looking its properties up by name at run time, so one control
 * serves bill types that share no interface. Rebind attaches the control to BizObject. ApplyEdit
 * pushes edits still open in cells and fields into the bill. OnBizDataChanged reports every header
 * or line change. Lines arrive from picker dialogs by two routes: typed StorageBillMatItem copies
 * into MatList, or reflection onto whatever line type LineList holds. Grid columns come from
 * InitForm(Type), from a saved layout, or from Rebind's defaults, which apply only while the grid
 * has no columns.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Edit control for a material bill: header fields at the top bind to bindingSource1 (the
    /// bill), the material grid binds to the bill's SubList through subListBindingSource, and the
    /// staff fields and memo sit at the bottom. A header editor is bound only when the bill has
    /// the property it names.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseMatBillWinControl : BaseModifyCtrl
    {
        /// <summary>
        /// Editors and panels are public fields so subclasses and outside code can move, relabel or
        /// reuse them; Rebind binds them by the property names it lists.
        /// </summary>
        public PanelControl panel_Top;
        public LabelControl labelControl1;
        public ButtonEdit Edit_Code;
        public LabelControl label_BizDate;
        public DateEdit Date_BizDate;
        public LabelControl labelControl2;
        public ButtonEdit Edit_Unit;
        public LabelControl labelControl3;
        public ButtonEdit Edit_ContractCode;
        public LabelControl labelControl4;
        public TextEdit Edit_PrjName;
        public LabelControl label_StorageName;
        public ButtonEdit Edit_StorageName;
        public GroupControl groupControl1;
        public GridControl grid_Edit;
        protected GridView gridView1;
        public PanelControl panel_Bottom;
        public LabelControl labelControl5;
        public TextEdit Edit_StorageManager;
        public LabelControl labelControl6;
        public TextEdit Edit_Person;
        public LabelControl labelControl7;
        public TextEdit Edit_CheckMan;
        public LabelControl labelControl8;
        public MemoEdit Memo;
        public CheckEdit ck_IsBalance;
        /// <summary>
        /// This source holds the bill itself. subListBindingSource is chained to it with DataMember
        /// SubList, so the grid reads the lines through the bill.
        /// </summary>
        public BindingSource bindingSource1;
        public BindingSource subListBindingSource;
        protected ContextMenuStrip contextMenu;
        protected ToolStripMenuItem Menu_Add;
        protected ToolStripMenuItem Menu_Del;
        protected ToolStripMenuItem Menu_AddFromStorage;
        protected ToolStripMenuItem Menu_AddFromLoan;
        protected ToolStripMenuItem Menu_AddFromResList;
        protected ToolStripMenuItem Menu_AddFromRequestPlan;
        protected ToolStripMenuItem Menu_AddFromCGContract;
        private IContainer components = null;

        public BaseMatBillWinControl()
        {
            InitializeComponent();
        }

        public BaseMatBillWinControl(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            this.InitForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays everything out in code. Header editors sit on a three-column, two-row grid of
        /// AddField slots, the line grid fills the middle, and staff and memo sit at the bottom.
        /// groupControl1 is added before the docked panels, so it is laid out after them and takes
        /// the space between them. Of the picker menu items, only the material library is available
        /// by default. ck_IsBalance starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel_Top = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.Edit_Code = new ButtonEdit();
            this.label_BizDate = new LabelControl();
            this.Date_BizDate = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.Edit_Unit = new ButtonEdit();
            this.labelControl3 = new LabelControl();
            this.Edit_ContractCode = new ButtonEdit();
            this.labelControl4 = new LabelControl();
            this.Edit_PrjName = new TextEdit();
            this.label_StorageName = new LabelControl();
            this.Edit_StorageName = new ButtonEdit();
            this.groupControl1 = new GroupControl();
            this.grid_Edit = new GridControl();
            this.gridView1 = new GridView();
            this.panel_Bottom = new PanelControl();
            this.labelControl5 = new LabelControl();
            this.Edit_StorageManager = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.Edit_Person = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.Edit_CheckMan = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.Memo = new MemoEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.subListBindingSource = new BindingSource(this.components);
            this.contextMenu = new ContextMenuStrip(this.components);
            this.Menu_Add = new ToolStripMenuItem();
            this.Menu_Del = new ToolStripMenuItem();
            this.Menu_AddFromStorage = new ToolStripMenuItem();
            this.Menu_AddFromLoan = new ToolStripMenuItem();
            this.Menu_AddFromResList = new ToolStripMenuItem();
            this.Menu_AddFromRequestPlan = new ToolStripMenuItem();
            this.Menu_AddFromCGContract = new ToolStripMenuItem();
            this.ck_IsBalance = new CheckEdit();
            this.SuspendLayout();

            AddField(panel_Top, labelControl1, "单号", Edit_Code, 8, 8);
            AddField(panel_Top, label_BizDate, "日期", Date_BizDate, 248, 8);
            AddField(panel_Top, labelControl4, "项目", Edit_PrjName, 488, 8);
            AddField(panel_Top, labelControl2, "单位", Edit_Unit, 8, 36);
            AddField(panel_Top, labelControl3, "合同", Edit_ContractCode, 248, 36);
            AddField(panel_Top, label_StorageName, "仓库", Edit_StorageName, 488, 36);
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_StorageName.Properties.ReadOnly = true;
            this.Edit_StorageName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName_ButtonClick);
            this.ck_IsBalance.Text = "冲账";
            this.ck_IsBalance.Location = new System.Drawing.Point(728, 8);
            this.ck_IsBalance.Size = new System.Drawing.Size(80, 19);
            this.ck_IsBalance.Visible = false;
            this.panel_Top.Controls.Add(this.ck_IsBalance);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Height = 94;

            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.DataSource = this.subListBindingSource;
            this.grid_Edit.Dock = DockStyle.Fill;
            this.grid_Edit.ContextMenuStrip = this.contextMenu;
            this.grid_Edit.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.groupControl1.Text = "材料明细";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.grid_Edit);

            AddField(panel_Bottom, labelControl5, "保管员", Edit_StorageManager, 8, 8);
            AddField(panel_Bottom, labelControl6, "经办人", Edit_Person, 248, 8);
            AddField(panel_Bottom, labelControl7, "验收人", Edit_CheckMan, 488, 8);
            AddField(panel_Bottom, labelControl8, "备注", Memo, 8, 36);
            this.Memo.Size = new System.Drawing.Size(610, 21);
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Height = 92;

            this.Menu_Add.Text = "添加材料";
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
            this.Menu_Del.Text = "删除材料";
            this.Menu_Del.Click += new EventHandler(this.Menu_Del_Click);
            this.Menu_AddFromStorage.Text = "从库存选择材料";
            this.Menu_AddFromStorage.Click += new EventHandler(this.Menu_AddFromStorage_Click);
            this.Menu_AddFromLoan.Text = "从领用单选择材料";
            this.Menu_AddFromLoan.Click += new EventHandler(this.Menu_AddFromLoan_Click);
            this.Menu_AddFromResList.Text = "从材料库选择材料";
            this.Menu_AddFromResList.Click += new EventHandler(this.Menu_AddFromResList_Click);
            this.Menu_AddFromRequestPlan.Text = "从需用计划选择材料";
            this.Menu_AddFromRequestPlan.Click += new EventHandler(this.Menu_AddFromRequestPlan_Click);
            this.Menu_AddFromCGContract.Text = "从采购合同选择材料";
            this.Menu_AddFromCGContract.Click += new EventHandler(this.Menu_AddFromCGContract_Click);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.Menu_Add, this.Menu_AddFromStorage, this.Menu_AddFromLoan,
                this.Menu_AddFromResList, this.Menu_AddFromRequestPlan, this.Menu_AddFromCGContract, this.Menu_Del });
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = false;
            CanSelectMatFromResList = true;
            CanSelectMatFromRequestPlan = false;
            CanSelectMatFromCGContract = false;

            this.Edit_Code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
            this.Edit_Unit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Unit_ButtonClick);
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            this.bindingSource1.CurrentItemChanged += new EventHandler(this.bindingSource1_CurrentItemChanged);
            this.subListBindingSource.ListChanged += new ListChangedEventHandler(this.bindingSource1_ListChanged);

            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "BaseMatBillWinControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places the caption at (left, top+3) and a 160-wide editor 64 pixels to its right. For
        /// example, left 248 and top 36 give the label at (248, 39) and the editor from x 312 to
        /// 472, which leaves room before the next column at 488.
        /// </summary>
        protected static void AddField(Control parent, LabelControl label, string caption, BaseEdit edit, int left, int top)
        {
            label.Text = caption;
            label.Location = new System.Drawing.Point(left, top + 3);
            label.Size = new System.Drawing.Size(60, 14);
            edit.Location = new System.Drawing.Point(left + 64, top);
            edit.Size = new System.Drawing.Size(160, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(edit);
        }

        /// <summary>
        /// Commits the editor being typed in and the focused row before ending both binding edits.
        /// </summary>
        public override void ApplyEdit()
        {
            // CloseEditor first moves the value being typed into the row, then UpdateCurrentRow
            // posts that row to the line list; the header bindings are written before EndEdit so a
            // field that still has focus is not skipped.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            WriteBindings(this);
            this.bindingSource1.EndEdit();
            this.subListBindingSource.EndEdit();
        }

        /// <summary>
        /// Writes every header editor's value to the bill, so text still being typed is kept.
        /// </summary>
        private static void WriteBindings(Control parent)
        {
            // Recurses into every child control, so editors inside panel_Top and panel_Bottom are
            // reached and every binding on any nested control is written.
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    b.WriteValue();
                WriteBindings(c);
            }
        }

        /// <summary>
        /// With no business object both sources are emptied. Otherwise the header editors are bound
        /// to the bill's properties of the same meaning and the grid to its SubList.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
                return;
            }

            bindingSource1.DataSource = this.BizObject;
            // Each header editor is bound by property name. A bill type without that property gets
            // the editor disabled instead of an error; for example, a bill with no ContractCode
            // leaves Edit_ContractCode greyed out.
            BindEdit(Edit_Code, "Code");
            BindEdit(Date_BizDate, "BizDate");
            BindEdit(Edit_PrjName, "PrjName");
            BindEdit(Edit_Unit, "UnitName");
            BindEdit(Edit_ContractCode, "ContractCode");
            BindEdit(Edit_StorageName, "StorageName");
            BindEdit(Edit_StorageManager, "StorageManager");
            BindEdit(Edit_Person, "ReportPerson");
            BindEdit(Edit_CheckMan, "CheckMan");
            BindEdit(Memo, "Memo");
            // Cleared first because Rebind can run again for another bill, and adding a second
            // EditValue binding to the same control throws.
            ck_IsBalance.DataBindings.Clear();
            if (TypeDescriptor.GetProperties(this.BizObject)["IsBalance"] != null)
                ck_IsBalance.DataBindings.Add("EditValue", this.bindingSource1, "IsBalance", true);

            // A bill without SubList keeps its header bound but returns here, so the grid keeps
            // its old source and the code check below is skipped.
            PropertyDescriptor sub = TypeDescriptor.GetProperties(this.BizObject)["SubList"];
            if (sub == null) return;
            // Default columns are built only when the grid has none, so columns from
            // InitForm(Type) or from a loaded layout stay in place.
            if (gridView1.Columns.Count == 0)
                AddMatColumns(sub.PropertyType);
            subListBindingSource.DataSource = this.bindingSource1;
            subListBindingSource.DataMember = "SubList";
            // The editor shows the bill's code only once its handle is made, so the bill itself is asked
            // whether it has one, and a new number is handed to the bill, not left to the binding.
            PropertyDescriptor code = TypeDescriptor.GetProperties(this.BizObject)["Code"];
            // A null code counts as empty. The base NewBillCode does nothing, so the bill receives
            // whatever Edit_Code holds, and it stays without a code unless a subclass fills the
            // editor.
            if (code != null && string.IsNullOrEmpty(Convert.ToString(code.GetValue(this.BizObject))))
            {
                NewBillCode();
                code.SetValue(this.BizObject, Edit_Code.Text);
            }
        }

        protected void BindEdit(BaseEdit edit, string property)
        {
            // Old bindings are dropped on every call, so rebinding to another bill never leaves
            // two bindings on one editor. Formatting is on, so values pass through type
            // conversion, for example BizDate into the DateEdit.
            edit.DataBindings.Clear();
            if (TypeDescriptor.GetProperties(this.BizObject)[property] == null)
            {
                edit.Enabled = false;
                return;
            }
            edit.Enabled = true;
            edit.DataBindings.Add("EditValue", this.bindingSource1, property, true);
        }

        /// <summary>
        /// Material lines get the usual columns in order; other line types show all their fields.
        /// </summary>
        private void AddMatColumns(Type listType)
        {
            // The line type is the second type argument of the first generic base with exactly two
            // arguments, found by walking up from the list type; for
            // BaseSubListBiz<ZZMatAmortizeList, ZZMatAmortizeItem> it is ZZMatAmortizeItem.
            Type itemType = null;
            for (Type t = listType; t != null && itemType == null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericArguments().Length == 2)
                    itemType = t.GetGenericArguments()[1];
            }
            // Only a line type with a MatCode property gets these columns; any other line type
            // gets none from this method.
            if (itemType == null || itemType.GetProperty("MatCode") == null) return;
            string[] fields = { "MatCode", "MatName", "MatType", "MatUnits", "MatQuality", "Amount", "Price", "TotalPrice", "Memo" };
            string[] captions = { "材料编码", "材料名称", "规格型号", "单位", "材质", "数量", "单价", "金额", "备注" };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn col = new GridColumn();
                col.FieldName = fields[i];
                col.Caption = captions[i];
                col.Name = "col" + fields[i];
                // Columns from index 5 on (Amount, Price, TotalPrice, Memo) are editable; the five
                // material description columns are read-only.
                col.OptionsColumn.AllowEdit = i >= 5;
                gridView1.Columns.Add(col);
                col.Visible = true;
            }
        }

        #region 材料来源
        /// <summary>
        /// Each flag is the Available value of the matching context-menu item, so setting it shows
        /// or hides that picker.
        /// </summary>
        public bool CanSelectMatFromStorage
        {
            get { return Menu_AddFromStorage.Available; }
            set { Menu_AddFromStorage.Available = value; }
        }

        public bool CanSelectMatFromLoan
        {
            get { return Menu_AddFromLoan.Available; }
            set { Menu_AddFromLoan.Available = value; }
        }

        public bool CanSelectMatFromResList
        {
            get { return Menu_AddFromResList.Available; }
            set { Menu_AddFromResList.Available = value; }
        }

        public bool CanSelectMatFromRequestPlan
        {
            get { return Menu_AddFromRequestPlan.Available; }
            set { Menu_AddFromRequestPlan.Available = value; }
        }

        public bool CanSelectMatFromCGContract
        {
            get { return Menu_AddFromCGContract.Available; }
            set { Menu_AddFromCGContract.Available = value; }
        }

        /// <summary>
        /// The bill's material lines, or null when it keeps none.
        /// </summary>
        protected StorageBillMatList MatList
        {
            // This typed list is used by the stock, loan and request-plan pickers; LineList is the
            // reflection route for any SubList.
            get { return this.BizObject is IStorageBillMatList ? (this.BizObject as IStorageBillMatList).SubList : null; }
        }

        /// <summary>
        /// Adds a new line copied from a picked row; a stock or loan row keeps its batch
        /// (BillMatId) so that issuing from it reduces that batch.
        /// </summary>
        protected StorageBillMatItem AddMatLine(StorageBillMatItem source)
        {
            // MatList must not be null; every caller checks it. TotalPrice is recomputed as Amount
            // × Price instead of copied, so 3 at 12.5 gives 37.5 whatever the source row held.
            StorageBillMatItem item = NewMatLine();
            item.Id = Guid.NewGuid().ToString();
            item.BillId = source.BillId;
            item.BillMatId = source.BillMatId;
            item.BillType = source.BillType;
            item.BillCode = source.BillCode;
            item.InDate = source.InDate;
            item.MatId = source.MatId;
            item.MatCode = source.MatCode;
            item.MatName = source.MatName;
            item.MatType = source.MatType;
            item.MatUnits = source.MatUnits;
            item.MatQuality = source.MatQuality;
            item.Amount = source.Amount;
            item.Price = source.Price;
            item.TotalPrice = source.Amount * source.Price;
            MatList.Add(item);
            return item;
        }

        /// <summary>
        /// A new line of the bill's own line kind.
        /// </summary>
        protected virtual StorageBillMatItem NewMatLine()
        {
            // Overriding this lets a bill add lines of its own StorageBillMatItem subtype while
            // AddMatLine fills the shared fields.
            return new StorageBillMatItem();
        }

        private void Menu_AddFromStorage_Click(object sender, EventArgs e)
        {
            // This picker needs both a typed line list and a storage. If the storage is still
            // unset, the user is told to pick one first and no dialog opens.
            if (MatList == null || !(this.BizObject is IStorage)) return;
            if (string.IsNullOrEmpty((this.BizObject as IStorage).StorageId))
            {
                MessageBox.Show("请先选择仓库！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromStorageDlg((this.BizObject as IStorage).StorageId));
            if (dlg.Execute())
                foreach (StorageBillMatItem item in (SelectMatFromStorageDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }

        protected virtual void Menu_AddFromLoan_Click(object sender, EventArgs e)
        {
            // Unlike the stock picker, this one passes an unset StorageId straight to the dialog
            // without a prompt. The bill must also carry a unit.
            if (MatList == null || !(this.BizObject is IStorage) || !(this.BizObject is IUnit)) return;
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromInnerLoanDlg((this.BizObject as IUnit).UnitName, (this.BizObject as IStorage).StorageId));
            if (dlg.Execute())
                foreach (InnerLoanMatQueryItem item in (SelectMatFromInnerLoanDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }

        protected virtual void Menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            if (MatList == null) return;
            // Rows come from the request plans of the bill's PrjId and are copied through
            // AddMatLine.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromRequestPlanDlg((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
                foreach (RequestPlanMatInfo item in (SelectMatFromRequestPlanDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }

        protected virtual void Menu_AddFromCGContract_Click(object sender, EventArgs e)
        {
            // Contract rows arrive as MatInfo and go through AddMatInfo, so any line type can
            // receive them, not only StorageBillMatItem.
            if (LineList == null || !(this.BizObject is IContract)) return;
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromCGContractDlg((this.BizObject as IContract).ContractId));
            if (dlg.Execute())
                foreach (MatInfo info in (SelectMatFromCGContractDlg)dlg.DataCtrl)
                    AddMatInfo(info);
        }

        private void Menu_AddFromResList_Click(object sender, EventArgs e)
        {
            // Library materials carry no quantity. New lines start with the library price and the
            // default amount, and TotalPrice is filled once Amount or Price is edited in the grid.
            if (LineList == null) return;
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
                foreach (MatInfo info in dlg)
                    AddMatInfo(info);
        }

        /// <summary>
        /// The bill's line list (its SubList), whatever the line type.
        /// </summary>
        protected System.Collections.IList LineList
        {
            get
            {
                if (this.BizObject == null) return null;
                PropertyInfo p = this.BizObject.GetType().GetProperty("SubList");
                // Null when there is no bill, no SubList property, or a SubList that is not an
                // IList.
                return p == null ? null : p.GetValue(this.BizObject, null) as System.Collections.IList;
            }
        }

        /// <summary>
        /// Adds a new line of the list's own type for a material from the material library.
        /// </summary>
        private void AddMatInfo(MatInfo info)
        {
            // SetLine skips names the line type lacks or cannot write, so a line without MatType,
            // for example, still gets the rest. Amount and TotalPrice are left unset.
            System.Collections.IList list = LineList;
            object item = NewLineItem();
            SetLine(item, "Id", Guid.NewGuid().ToString());
            SetLine(item, "MatId", info.Id);
            SetLine(item, "MatCode", info.Code);
            SetLine(item, "MatName", info.Name);
            SetLine(item, "MatType", info.Type);
            SetLine(item, "MatUnits", info.Units);
            SetLine(item, "Price", info.Price);
            list.Add(item);
        }

        private object NewLineItem()
        {
            // LineList must be non-null, and its type must have the two-argument generic base
            // AddMatColumns also looks for. The line type needs a public parameterless constructor
            // for Activator.
            Type itemType = null;
            for (Type t = LineList.GetType(); t != null && itemType == null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericArguments().Length == 2)
                    itemType = t.GetGenericArguments()[1];
            return Activator.CreateInstance(itemType);
        }

        /// <summary>
        /// Adds a new line of the list's own type holding the picked row's material, amount and price.
        /// </summary>
        protected void AddPickedLine(object source)
        {
            object item = NewLineItem();
            // The source must expose every listed property publicly, because each is read without
            // a check; the target simply skips the ones it lacks. A fresh Id is set last.
            foreach (string name in new[] { "MatId", "MatCode", "MatName", "MatType", "MatUnits", "MatQuality", "Amount", "Price", "TotalPrice", "Memo" })
                SetLine(item, name, source.GetType().GetProperty(name).GetValue(source, null));
            SetLine(item, "Id", Guid.NewGuid().ToString());
            LineList.Add(item);
        }

        private static void SetLine(object item, string name, object value)
        {
            PropertyInfo p = item.GetType().GetProperty(name);
            // Missing or read-only properties are skipped silently. A value of a type the property
            // cannot take still throws from SetValue.
            if (p != null && p.CanWrite)
                p.SetValue(item, value, null);
        }
        #endregion

        /// <summary>
        /// Builds the grid columns from the line type's PropertyBind attributes; a type without
        /// them shows all its simple properties.
        /// </summary>
        public virtual void InitForm(Type itemType)
        {
            InitFormByType(itemType);
        }

        protected void InitFormByType(Type itemType)
        {
            // Existing columns are removed first. Only properties carrying PropertyBind become
            // columns, in the order reflection returns them, with caption, width and visibility
            // taken from the attribute. A type with no such attributes ends up with no columns.
            gridView1.Columns.Clear();
            foreach (PropertyInfo p in itemType.GetProperties())
            {
                PropertyBindAttribute att = Attribute.GetCustomAttribute(p, typeof(PropertyBindAttribute)) as PropertyBindAttribute;
                if (att == null) continue;
                GridColumn col = new GridColumn();
                col.Name = "col" + p.Name;
                col.FieldName = p.Name;
                col.Caption = att.ColumnName;
                col.Width = att.Width;
                gridView1.Columns.Add(col);
                col.Visible = att.Visible;
            }
        }

        public virtual void SaveLayoutStyle()
        {
            // The layout is stored per concrete control type under Temp below the application
            // folder, in a folder named after the type's full name, so each bill editor subclass
            // keeps its own file. The folder is created on the first save.
            string fileDic = Application.StartupPath + "\\Temp\\" + GetType().FullName + "\\";
            if (!System.IO.Directory.Exists(fileDic)) System.IO.Directory.CreateDirectory(fileDic);
            gridView1.SaveLayoutToXml(fileDic + "默认样式.Xml");
        }

        public virtual void LoadLayoutStyle()
        {
            string fileName = Application.StartupPath + "\\Temp\\" + GetType().FullName + "\\默认样式.Xml";
            // When no layout has been saved yet, nothing happens and the current columns stay.
            if (System.IO.File.Exists(fileName))
                gridView1.RestoreLayoutFromXml(fileName);
        }

        /// <summary>
        /// Sets a new bill code; the bill kinds that number their bills override it.
        /// </summary>
        protected virtual void NewBillCode()
        {
        }

        protected virtual void Menu_Add_Click(object sender, EventArgs e)
        {
            // The plain add item opens the material library, the same as its dedicated menu item.
            Menu_AddFromResList_Click(sender, e);
        }

        /// <summary>
        /// A changed quantity or price moves the amount to quantity times price.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only Amount or Price edits recompute. Writing TotalPrice raises this event again,
            // but with TotalPrice as the column it returns at once, so it does not loop. For
            // example, Amount 4 and Price 2.5 give TotalPrice 10, and a null cell reads as 0.
            if (e.Column == null || (e.Column.FieldName != "Amount" && e.Column.FieldName != "Price")) return;
            gridView1.SetRowCellValue(e.RowHandle, "TotalPrice", Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Amount")) * Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Price")));
        }

        /// <summary>
        /// Rows are removed only after confirmation.
        /// </summary>
        protected virtual void Menu_Del_Click(object sender, EventArgs e)
        {
            // Focus moves to the grid first so its selection is the one deleted; MultiSelect lets
            // several rows go at once.
            this.grid_Edit.Focus();
            if (MessageBox.Show("确定要删除选择的数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// Picks one of the project's storages. The lines are cleared only when there are lines,
        /// a storage was already set and the new one differs, and only on Yes.
        /// </summary>
        protected virtual void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(this.BizObject is IStorage)) return;
            FloatForm frm = new FloatForm(sender as Control, new SelectStorageDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                MatStorgeItem item = (MatStorgeItem)(frm.GridView as SelectStorageDlg).Current;
                if (item == null) return;
                IStorage storage = this.BizObject as IStorage;
                // The prompt appears only when lines exist, a storage is already set and the pick
                // differs (for example, lines present, storage A, pick B). The default button is
                // No, and any answer but Yes leaves the storage and the lines unchanged. Picking A
                // again rewrites the same values without asking.
                if (MatList != null && MatList.Count > 0 && !string.IsNullOrEmpty(storage.StorageId) && storage.StorageId != item.Id)
                {
                    if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        MatList.Clear();
                    else return;
                }
                storage.StorageId = item.Id;
                storage.StorageCode = item.Code;
                storage.StorageName = item.Name;
            }
        }

        /// <summary>
        /// These button hooks do nothing here; bill-specific editors override them.
        /// </summary>
        protected virtual void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        protected virtual void Edit_Unit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        protected virtual void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Wired to subListBindingSource despite its name, so adding, removing or changing a line
        /// is reported through OnBizDataChanged just like a header change.
        /// </summary>
        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }
    }
}
