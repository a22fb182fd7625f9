/*
 * Edits a machine bill. Header fields sit in a top flow panel bound to the bill through
 * bindingSource1, and detail lines sit in a grid bound to the bill's SubList through
 * subListBindingSource. Rebind drives setup: it rebuilds the header when the bill type changes or
 * the panel is empty, and it builds grid columns from the line type once. Each header editor is
 * chosen by property type, and one field can get a pick button that HeadButtonClick serves.
 * ApplyEdit pushes pending header and grid edits into the objects, and the context menu adds and
 * removes lines.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械单据编辑控件：上方为单据的表头字段(单号、日期、项目及单据自身的各项)，
    /// 中间表格绑定单据的 SubList，右键菜单添加、删除明细行。
    /// 表头编辑框按单据的属性生成，只绑定单据具有的属性。
    /// </summary>
    [ToolboxItem(false)]
    public class BaseMachineBillWinControl : BaseModifyCtrl
    {
        public FlowLayoutPanel panel_Top;
        public GridControl grid_Edit;
        protected GridView gridView1;
        public BindingSource bindingSource1;
        public BindingSource subListBindingSource;
        protected ContextMenuStrip contextMenu;
        protected ToolStripMenuItem Menu_Add;
        protected ToolStripMenuItem Menu_Del;
        protected RepositoryItemComboBox repositoryItemImageComboBox1;
        protected RepositoryItemMemoEdit repositoryItemMemoEdit1;
        /// <summary>
        /// Holds the line type last passed to InitForm(Type). Menu_Add_Click uses it to create a
        /// line when the list cannot create one itself.
        /// </summary>
        private Type _itemType;

        public BaseMachineBillWinControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 先给出业务对象，再初始化
        /// </summary>
        public BaseMachineBillWinControl(object obj)
        {
            InitializeComponent();
            // BizObject is assigned before InitForm runs, so the initialization already sees the
            // bill.
            this.BizObject = obj;
            this.InitForm();
        }

        private void InitializeComponent()
        {
            this.panel_Top = new FlowLayoutPanel();
            this.grid_Edit = new GridControl();
            this.gridView1 = new GridView();
            this.bindingSource1 = new BindingSource();
            this.subListBindingSource = new BindingSource();
            this.contextMenu = new ContextMenuStrip();
            this.Menu_Add = new ToolStripMenuItem();
            this.Menu_Del = new ToolStripMenuItem();
            this.repositoryItemImageComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.SuspendLayout();

            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Height = 120;
            this.panel_Top.AutoScroll = true;

            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.ViewCollection.Add(this.gridView1);
            this.grid_Edit.DataSource = this.subListBindingSource;
            this.grid_Edit.Dock = DockStyle.Fill;
            this.grid_Edit.ContextMenuStrip = this.contextMenu;
            this.grid_Edit.RepositoryItems.Add(this.repositoryItemImageComboBox1);
            this.grid_Edit.RepositoryItems.Add(this.repositoryItemMemoEdit1);
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.repositoryItemImageComboBox1.Items.AddRange(new object[] { 1, 2, 3 });

            this.Menu_Add.Text = "添加";
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
            this.Menu_Del.Text = "删除";
            this.Menu_Del.Click += new EventHandler(this.Menu_Del_Click);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.Menu_Add, this.Menu_Del });

            this.Controls.Add(this.grid_Edit);
            this.Controls.Add(this.panel_Top);
            this.Name = "BaseMachineBillWinControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 明细行类型：表格按其带 PropertyBindAttribute 的属性生成列
        /// </summary>
        public virtual void InitForm(Type itemType)
        {
            // Clears the existing columns and adds one column per property that carries
            // PropertyBindAttribute. Caption, width, visibility and order come from the attribute,
            // and properties marked with PropertyReadOnlyAttribute get read-only columns.
            _itemType = itemType;
            gridView1.Columns.Clear();
            foreach (PropertyInfo info in itemType.GetProperties())
            {
                PropertyBindAttribute a = Attribute.GetCustomAttribute(info, typeof(PropertyBindAttribute)) as PropertyBindAttribute;
                if (a == null) continue;
                GridColumn column = new GridColumn();
                column.Name = "col" + info.Name;
                column.FieldName = info.Name;
                column.Caption = a.ColumnName;
                column.Width = a.Width;
                column.OptionsColumn.ReadOnly = Attribute.IsDefined(info, typeof(PropertyReadOnlyAttribute));
                gridView1.Columns.Add(column);
                column.Visible = a.Visible;
                column.VisibleIndex = a.Index;
            }
        }

        /// <summary>
        /// 表头字段：单据自身声明(机械模块)的可写简单属性，加上单号、日期、项目和备注
        /// </summary>
        private void BuildHeader()
        {
            // Field order is Code, BizDate and PrjName first, then properties declared in types
            // whose namespace starts with Jalvovia.MachineManageBiz, then Memo last. The middle
            // loop skips the common names and Memo so none of them appears twice.
            panel_Top.Controls.Clear();
            string[] common = { "Code", "BizDate", "PrjName" };
            foreach (string name in common)
                AddHeaderField(TypeDescriptor.GetProperties(this.BizObject)[name]);
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(this.BizObject))
            {
                if (pd.ComponentType.Namespace == null || !pd.ComponentType.Namespace.StartsWith("Jalvovia.MachineManageBiz")) continue;
                if (Array.IndexOf(common, pd.Name) >= 0 || pd.Name == "Memo") continue;
                AddHeaderField(pd);
            }
            AddHeaderField(TypeDescriptor.GetProperties(this.BizObject)["Memo"]);
        }

        private void AddHeaderField(PropertyDescriptor pd)
        {
            // Missing, read-only and non-browsable properties get no field. Nullable types are
            // unwrapped, so a DateTime? property also gets a DateEdit.
            if (pd == null || pd.IsReadOnly || !pd.IsBrowsable) return;
            Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            BaseEdit edit;
            // Editors are chosen in this order: dates, bool, the HeadPickField name as a
            // ButtonEdit, then string, primitive or decimal as text. Any other type gets no field.
            // Because dates and bools are checked first, a bool property named as HeadPickField
            // still gets a CheckEdit and no button.
            if (t == typeof(DateTime) || t == typeof(Csla.SmartDate)) edit = new DateEdit();
            else if (t == typeof(bool)) edit = new CheckEdit();
            else if (pd.Name == HeadPickField) { ButtonEdit b = new ButtonEdit(); b.ButtonClick += HeadButtonClick; edit = b; }
            else if (t == typeof(string) || t.IsPrimitive || t == typeof(decimal)) edit = new TextEdit();
            else return;
            LabelControl label = new LabelControl();
            PropertyBindAttribute bind = pd.Attributes[typeof(PropertyBindAttribute)] as PropertyBindAttribute;
            // The caption comes from PropertyBindAttribute, else from the Captions table, else
            // from the DisplayName.
            label.Text = bind != null ? bind.ColumnName : Captions.ContainsKey(pd.Name) ? Captions[pd.Name] : pd.DisplayName;
            label.AutoSize = false;
            label.Size = new System.Drawing.Size(90, 21);
            // The Edit_ prefix is the name that GetHeaderEdit searches for.
            edit.Name = "Edit_" + pd.Name;
            edit.Size = new System.Drawing.Size(140, 21);
            // Formatting is enabled so the binding converts between the editor value and the
            // property type.
            edit.DataBindings.Add("EditValue", this.bindingSource1, pd.Name, true);
            panel_Top.Controls.Add(label);
            panel_Top.Controls.Add(edit);
        }

        /// <summary>
        /// 表头中带 "..." 按钮的字段(单据的机械或来源单据)，控件在 HeadButtonClick 中给出选择
        /// </summary>
        protected virtual string HeadPickField
        {
            // Returning null means no property name matches, so no header field gets a pick
            // button.
            get { return null; }
        }

        /// <summary>
        /// 单台机械的单据(维修、保养、检定、事故记录)：从项目的机械中选取单据的机械
        /// </summary>
        protected virtual void HeadButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows SelectSimpleMachineCtrl in a float form for the bill's project, so the bill
            // must implement IPrj. On confirm, the chosen row is passed by reflection to the
            // bill's public SetMachine method.
            Jalvovia.Dlg.FloatForm ff = new Jalvovia.Dlg.FloatForm(sender as Control, new Dlg.SelectSimpleMachineCtrl((this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId));
            object info = ff.Execute() ? (ff.GridView as Dlg.SelectSimpleMachineCtrl).Current : null;
            if (info != null) this.BizObject.GetType().GetMethod("SetMachine").Invoke(this.BizObject, new object[] { info });
        }

        /// <summary>
        /// 单据表头常用字段的标题
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> Captions = new System.Collections.Generic.Dictionary<string, string>
        {
            { "Code", "单号" }, { "BizDate", "日期" }, { "PrjName", "项目" }, { "Memo", "备注" }, { "UnitName", "单位" },
            { "ReportDept", "填报部门" }, { "DeptName", "部门" }, { "DeptManager", "部门负责人" }, { "BizManager", "业务负责人" },
            { "CheckMan", "验收人" }, { "QualityMan", "质检员" }, { "SendUnit", "送出单位" }, { "LoanMan", "经办人" },
            { "ContractCode", "合同编号" }, { "ContractName", "合同名称" }, { "MatName", "机械名称" }, { "MatCode", "机械编号" },
            { "MatType", "规格型号" }, { "MatUnit", "单位" }, { "InDate", "进场日期" }, { "OutDate", "出场日期" }
        };

        /// <summary>
        /// 明细行类型：明细列表基类的第二个类型参数
        /// </summary>
        private static Type GetItemType(Type listType)
        {
            // Walks up the base types and returns the second generic argument of the first generic
            // type that has exactly two arguments. Returns null if no such type is found.
            for (Type t = listType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericArguments().Length == 2)
                    return t.GetGenericArguments()[1];
            return null;
        }

        /// <summary>
        /// 表头编辑框
        /// </summary>
        protected BaseEdit GetHeaderEdit(string property)
        {
            // Searches only the panel's direct children, where AddHeaderField places the editors.
            // Returns null when the property has no header field.
            Control[] found = panel_Top.Controls.Find("Edit_" + property, false);
            return found.Length > 0 ? found[0] as BaseEdit : null;
        }

        /// <summary>
        /// 单据的明细列表，没有时为 null
        /// </summary>
        protected IList SubList
        {
            get
            {
                if (this.BizObject == null) return null;
                // The property is looked up through TypeDescriptor on every read. A bill without a
                // SubList property therefore yields null, and Rebind treats that bill as
                // header-only.
                PropertyDescriptor pd = TypeDescriptor.GetProperties(this.BizObject)["SubList"];
                return pd == null ? null : pd.GetValue(this.BizObject) as IList;
            }
        }

        /// <summary>
        /// 每台选中的机械添加一行明细：机械标识、编码、名称、规格型号与单位
        /// </summary>
        protected void AddMachineLines<T>(IEnumerable machines) where T : Jalvovia.MachineManageBiz.MachineBillLine<T>, new()
        {
            // Every item in machines must be a MachineInfo because foreach casts each one, and
            // SubList must not be null. Each new line copies the machine id, material id, code,
            // name, type and MatUnits into MatUnit.
            foreach (Jalvovia.MachineManageBiz.MachineInfo info in machines)
            {
                T item = new T();
                item.MachineId = info.Id;
                item.MatID = info.MatId;
                item.MatCode = info.MatCode;
                item.MatName = info.MatName;
                item.MatType = info.MatType;
                item.MatUnit = info.MatUnits;
                SubList.Add(item);
            }
        }

        public override void ApplyEdit()
        {
            // First writes each header editor's value into the bill. Then it closes the grid's
            // open cell editor and commits the focused row, so an unfinished edit is not lost
            // before EndEdit completes both sources.
            foreach (Control c in panel_Top.Controls)
                foreach (Binding b in c.DataBindings)
                    b.WriteValue();
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            this.bindingSource1.EndEdit();
            this.subListBindingSource.EndEdit();
        }

        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
                return;
            }
            // The header is rebuilt only when the previously bound object has a different type, or
            // no header exists yet. Rebinding another bill of the same type reuses the editors,
            // whose bindings follow bindingSource1.
            bool newType = !(bindingSource1.DataSource != null && bindingSource1.DataSource.GetType() == this.BizObject.GetType());
            bindingSource1.DataSource = this.BizObject;
            if (newType || panel_Top.Controls.Count == 0)
                BuildHeader();
            if (SubList != null)
            {
                // Columns are built from the line type only while the view has none, so columns
                // that already exist are kept.
                if (gridView1.Columns.Count == 0 && GetItemType(SubList.GetType()) != null)
                    InitForm(GetItemType(SubList.GetType()));
                subListBindingSource.DataSource = SubList;
                grid_Edit.Visible = true;
            }
            else
            {
                // With no detail list, the grid is hidden and the header panel fills the control.
                subListBindingSource.DataSource = "";
                grid_Edit.Visible = false;
                panel_Top.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// 添加一行明细
        /// </summary>
        protected virtual void Menu_Add_Click(object sender, EventArgs e)
        {
            // Does nothing when the control is read-only or has no lines. A binding list that
            // allows new items creates the row itself. Otherwise a line of _itemType is built with
            // its parameterless constructor, and with neither nothing is added.
            if (ReadOnly || SubList == null) return;
            if (SubList is IBindingList && (SubList as IBindingList).AllowNew)
                (SubList as IBindingList).AddNew();
            else if (_itemType != null)
                SubList.Add(Activator.CreateInstance(_itemType));
        }

        /// <summary>
        /// 删除当前行明细
        /// </summary>
        protected virtual void Menu_Del_Click(object sender, EventArgs e)
        {
            if (ReadOnly || SubList == null) return;
            object row = gridView1.GetFocusedRow();
            // Removes the focused row only when that row is actually in SubList.
            if (row != null && SubList.Contains(row))
                SubList.Remove(row);
        }
    }
}
