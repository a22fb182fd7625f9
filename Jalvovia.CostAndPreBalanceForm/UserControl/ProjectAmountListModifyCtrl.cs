/*
 * Edits a tree of cost items, keyed by Wbs and linked to parents by Pwbs, that is bound through
 * bindingSource1 to the business list in BizObject. An optional lower grid, fed through
 * bindingSource2, shows the resource sub list of the focused item. Both column sets are built at
 * construction by reflecting over PropertyBindAttribute and SummaryAttribute on the item types.
 * Whenever focus or data changes, SetActionState recomputes which menu items are enabled, and the
 * toolbar buttons copy that state. Many handlers find the focused business item by using the tree
 * node's Id as an index into the bound IBindingList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.BizSelect;
using Jalvovia.CostAndPreBalanceForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ProjectAmountListModifyCtrl : BaseModifyCtrl , IExport
    {
        /// <summary>
        /// These forward straight to the tree list. InitForm overwrites them with Wbs and Pwbs, so
        /// a value set before construction finishes is lost.
        /// </summary>
        public virtual string KeyFieldName { get { return treeList1.KeyFieldName; } set { treeList1.KeyFieldName = value; } }
        public virtual string ParentFieldName { get { return treeList1.ParentFieldName; } set { treeList1.ParentFieldName = value; } }

        private string _ContractId = "";
        public virtual string ContractId { get { return _ContractId; } set { _ContractId = value; } }

        /// <summary>
        /// Prefix for items added when nothing is selected. For example, "01" makes the new item's
        /// parent "01.10000".
        /// </summary>
        private string _BudgetWbs = "";
        public virtual string BudgetWbs { get { return _BudgetWbs; } set { _BudgetWbs = value; } }

        private bool _ActionButtonVisible = true;
        public bool ActionButtonVisible
        {
            get { return _ActionButtonVisible; }
            // Hiding disables both context menus and hides the edit buttons. Setting true only
            // restores the menus; buttons hidden earlier stay hidden.
            set
            {
                _ActionButtonVisible = value;
                if (value)
                {
                    treeList1.ContextMenuStrip = MenuProjectAmount;
                    DbGrid.ContextMenuStrip = MenuRes;
                }
                else
                {
                    treeList1.ContextMenuStrip = null;
                    DbGrid.ContextMenuStrip = null;
                    btDeleteItem.Visible = false;
                    btAddActivity.Visible = false;
                    btAddProjectItem.Visible = false;
                    btAutoCalc.Visible = false;
                    btSelectAdd.Visible = false;
                }
            }
        }


        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Only the resource grid's editability follows this value here. The tree's Price1
                // editor is chosen once, in InitForm, from the ReadOnly value at that moment.
                base.ReadOnly = value;
                this.gridView1.OptionsBehavior.Editable = !base.ReadOnly;
            }
        }

        /// <summary>
        /// Subscribers are stored here and called from treeList1_FocusedNodeChanged, after the tree
        /// has moved focus.
        /// </summary>
        private FocusedNodeChangedEventHandler _TreeFocusedNodeChanged;

        /// <summary>
        /// 选择改变事件
        /// </summary>
        public event DevExpress.XtraTreeList.FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged
        {

            add
            {
                _TreeFocusedNodeChanged += value;
            }
            remove
            {
                _TreeFocusedNodeChanged -= value;
            }
        }


        public ProjectAmountListModifyCtrl()
        {
            InitializeComponent();
            if (_TreeFocusedNodeChanged != null)
                treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(_TreeFocusedNodeChanged);

            // The footer and cell drawing handlers are attached in code, not in the designer, so
            // every constructor must attach them before InitForm builds the columns.
            this.treeList1.CustomDrawFooterCell += new CustomDrawFooterCellEventHandler(treeList1_CustomDrawFooterCell);
            this.treeList1.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
            this.InitForm();
        }

        public ProjectAmountListModifyCtrl(object obj)
        {
            InitializeComponent();
            // BizObject is set before InitForm, so its ChildChanged subscription is already in
            // place when the columns are created.
            this.BizObject = obj;
            if (_TreeFocusedNodeChanged != null)
                treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(_TreeFocusedNodeChanged);
            this.treeList1.CustomDrawFooterCell += new CustomDrawFooterCellEventHandler(treeList1_CustomDrawFooterCell);
            this.treeList1.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);

            this.InitForm();
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                base.BizObject = value;
                // Removing the handler before adding it keeps a single subscription when the same
                // object is assigned more than once.
                if (this.BizObject != null)
                {
                    (base.BizObject as Csla.Core.INotifyChildChanged).ChildChanged -= new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectAmount_ChildChanged);
                    (base.BizObject as Csla.Core.INotifyChildChanged).ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectAmount_ChildChanged);
                }
            }
        }
        protected virtual void ProjectAmount_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
           // Repaints the tree so values changed inside child objects, such as totals, show
           // without a rebind.
           treeList1.Refresh();
        }

        /// <summary>
        /// 初始化DataGridView1的字段
        /// </summary>
        public virtual void InitForm(Type T)//项目成本表
        {
            // Clears the columns and makes one tree column for each PropertyBindAttribute found on
            // a property of T. The attribute supplies caption, width, visibility and order.
            // Exactly one SummaryAttribute on the property also adds a footer summary.
            treeList1.Columns.Clear();
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";
            System.Reflection.PropertyInfo[] properties = T.GetProperties();
            foreach (System.Reflection.PropertyInfo property in properties)
            {
                System.Attribute[] attrs = System.Attribute.GetCustomAttributes(property);
                foreach (System.Attribute attr in attrs)
                {
                    if (attr is PropertyBindAttribute)
                    {
                        TreeListColumn newColumn = new TreeListColumn();
                        newColumn.Name = property.Name;
                        newColumn.Caption = (attr as PropertyBindAttribute).ColumnName;
                        newColumn.FieldName = property.Name;
                        newColumn.Width = (attr as PropertyBindAttribute).Width;
                        newColumn.Visible =(attr as PropertyBindAttribute).Visible;
                        newColumn.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        // Long text fields get the memo-ex drop-down editor, and Rate is shown as
                        // a progress bar.
                        if (newColumn.FieldName == "ProjectDescript" || newColumn.FieldName == "WorkContent"|| newColumn.FieldName=="Memo")
                            newColumn.ColumnEdit = repositoryItemMemoExEdit1;
                        if (newColumn.FieldName == "Rate")
                            newColumn.ColumnEdit = repositoryItemProgressBar1;
                        // Code and Name are pinned to the left, and the amount, price and rate
                        // columns to the right, so the key columns stay visible while the middle
                        // ones scroll.
                        if (newColumn.FieldName == "Code" || newColumn.FieldName == "Name")
                            newColumn.Fixed = FixedStyle.Left;
                        if (newColumn.FieldName == "Amount1" || newColumn.FieldName == "Price1" ||newColumn.FieldName=="ProfitRate" ||
                            newColumn.FieldName == "ReportAmount" || newColumn.FieldName == "JiafangAmount" || newColumn.FieldName=="Rate")
                            newColumn.Fixed = FixedStyle.Right;
                        if (newColumn.FieldName == "Price1" && !this.ReadOnly)
                            newColumn.ColumnEdit = repositoryItemButtonEdit1;
                        treeList1.Columns.AddRange(new TreeListColumn[] { newColumn });
                        if (System.Attribute.GetCustomAttributes(property, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute summary = (SummaryAttribute)System.Attribute.GetCustomAttribute(property, typeof(SummaryAttribute));
                            // The tree footer receives the attribute's SummaryType value plus one.
                            // The resource grid below casts the same value to the grid's enum
                            // without the offset.
                            newColumn.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)(summary.SummaryType+1);
                            newColumn.SummaryFooterStrFormat = summary.FormatString;
                            treeList1.OptionsView.ShowSummaryFooter = true;
                        }
                    }
                }
            }


            // The resource grid's columns always come from ResItemInfo, whatever type T was passed
            // in.
            this.gridView1.Columns.Clear();
            properties = typeof(Jalvovia.CostAndPreBalanceBiz.ResItemInfo).GetProperties();
            foreach (System.Reflection.PropertyInfo property in properties)
            {
                System.Attribute[] attrs = System.Attribute.GetCustomAttributes(property);
                foreach (System.Attribute attr in attrs)
                {
                    if (attr is PropertyBindAttribute)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                        newColumn.Name = property.Name;
                        newColumn.FieldName = property.Name;
                        newColumn.Caption = (attr as PropertyBindAttribute).ColumnName;
                        newColumn.Width = (attr as PropertyBindAttribute).Width;
                        newColumn.Visible = (attr as PropertyBindAttribute).Visible;
                        newColumn.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        if (System.Attribute.GetCustomAttributes(property, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {

                            SummaryAttribute summary = (SummaryAttribute)System.Attribute.GetCustomAttribute(property, typeof(SummaryAttribute));
                            // A summarised resource property gets both a group summary row and a
                            // column footer, both using the attribute's format string.
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem(
                                (DevExpress.Data.SummaryItemType)summary.SummaryType, property.Name, newColumn, summary.FormatString);
                            this.gridView1.GroupSummary.Add(item);
                            this.gridView1.OptionsView.ShowGroupedColumns = true;
                            newColumn.SummaryItem.FieldName = newColumn.FieldName;
                            newColumn.SummaryItem.DisplayFormat = summary.FormatString;
                            newColumn.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)summary.SummaryType;
                            this.gridView1.OptionsView.ShowFooter = true;
                        }
                         this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { newColumn });
                    }
                }
            }

        }
        /// <summary>
        /// 初始化DataGridView1的字段
        /// </summary>
        public override void InitForm()//项目成本表
        {
            // The parameterless constructors end here, so the tree's default columns describe
            // ProjectAmountItem.
            InitForm(typeof(ProjectAmountItem));
        }
        #region "事件"
        protected virtual void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (_TreeFocusedNodeChanged != null)
                _TreeFocusedNodeChanged.Invoke(sender, e);
            // The focused item's sub list is loaded, and shown in the grid, only while the
            // resource check box is ticked. With no selection the grid's source is replaced, so
            // resources of an earlier node do not linger.
            if (treeList1.Selection.Count > 0)
            {
                if (checkEdit1.Checked && treeList1.FocusedNode != null)
                {
                    ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] as ILoadSubList)
                        .LoadSubList();
                    bindingSource2.DataSource = ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id]
                         as IQDSubList).SubList;
                }
            }
            else
            {
                bindingSource2.DataSource = "";
            }
            // Runs last, after the grid source has been set, because menu_DeleteResItem depends on
            // the grid's selected row count.
            this.SetActionState();
        }



        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // With no business object, both binding sources are replaced so the tree and the
                // grid show nothing.
                bindingSource1.DataSource = "";
                bindingSource2.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = this.BizObject;
                // Passing false resets the values only, not the schema, so the reflected columns
                // are kept.
                bindingSource1.ResetBindings(false);
                if (checkEdit1.Checked && treeList1.FocusedNode != null)
                {
                    // Unlike a focus change, a rebind never triggers LoadSubList. It reattaches
                    // the sub list only if one was already loaded.
                    if (((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] as ILoadSubList)
                        .SubListLoaded)
                    {
                        bindingSource2.DataSource = ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] 
                            as IQDSubList).SubList;
                    }
                }
            }
            this.SetActionState();
        }

        public override void ApplyEdit()
        {

            // Editors are closed and the grid row committed before EndEdit, so a value still being
            // typed reaches the objects. The resource source is ended before the tree source.
            treeList1.CloseEditor();
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            bindingSource2.EndEdit();
            bindingSource1.EndEdit();
        }
        #endregion

        #region "按钮"
        private void menu_AddActivityItem_Click(object sender, EventArgs e)
        {
            AddActivityItem();
        }

        private void menu_SelectAddItem_Click(object sender, EventArgs e)
        {
            SelectFileAdd();
        }

        private void menu_DeleteItem_Click(object sender, EventArgs e)
        {
            // Removes every selected node once the user confirms. The toolbar delete button uses
            // this same handler.
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                treeList1.DeleteSelectedNodes();
            }
        }

        private void menu_AddProjectItem_Click(object sender, EventArgs e)
        {
            AddProjectListItem();
        }

        #endregion


        private void menu_AddResItem_Click(object sender, EventArgs e)
        {
            // Appends a blank resource to the sub list bound to the grid, then refreshes the menu
            // state so the new row can be deleted.
            if (bindingSource2.DataSource != null)
            {
                (bindingSource2.DataSource as QDResItemList).AddNew();
                this.SetActionState();
            }
        }

        private void menu_DeleteResItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                gridView1.DeleteSelectedRows();
            }

        }



        /// <summary>
        /// 增加项目结构分项
        /// </summary>
        protected virtual void AddActivityItem()
        {
            // A section item has Flag 0 and a fresh GUID Id. It goes under the focused item, or
            // under BudgetWbs + ".10000" when nothing is selected. GetNewWbs then derives its own
            // Wbs from that parent.
            ProjectAmountItem pni = new ProjectAmountItem();
            pni.Id = System.Guid.NewGuid().ToString();
            pni.Flag = 0;
            if (treeList1.Selection.Count > 0)
            {
                pni.Pwbs = ((this.BizObject as ProjectAmountListBiz)[treeList1.FocusedNode.Id] as ProjectAmountItem).Wbs;
                
            }
            else
            {
                pni.Pwbs = this.BudgetWbs + ".10000";

            }
            pni.Wbs = (this.BizObject as ProjectAmountListBiz).GetNewWbs(pni.Pwbs);
            pni.Name = "新增分部分项";
            // The item is marked as a child before Add, so it joins the list as a child object.
            pni.DoMarkAsChild();
            (this.BizObject as ProjectAmountListBiz).Add(pni);
        }


        /// <summary>
        /// 增加项目结构子项
        /// </summary>
        protected virtual void AddProjectListItem()
        {
            // A list item has Flag 1. If the first selected item is itself a list item, the new
            // one becomes its sibling by copying its Pwbs. Otherwise it becomes a child of the
            // focused node.
            ProjectAmountItem pni = new ProjectAmountItem();
            pni.Id = System.Guid.NewGuid().ToString();
            pni.Flag = 1;
            if (treeList1.Selection.Count > 0)
            {
                if ((this.BizObject as ProjectAmountListBiz)[treeList1.Selection[0].Id].Flag == 1)
                {
                    pni.Pwbs = (this.BizObject as ProjectAmountListBiz)[treeList1.FocusedNode.Id].Pwbs;
                }
                else
                {
                    pni.Pwbs = (this.BizObject as ProjectAmountListBiz)[treeList1.FocusedNode.Id].Wbs;
                }
                
            }
            else
            {
                pni.Pwbs = this.BudgetWbs + ".10000";
            }
            pni.Wbs = (this.BizObject as ProjectAmountListBiz).GetNewWbs(pni.Pwbs);
            pni.Name = "新增清单项";
            pni.DoMarkAsChild();
            (this.BizObject as ProjectAmountListBiz).Add(pni);
        }


        protected virtual void SelectFileAdd()
        {
        }

        protected virtual void PasteAdd()
        {
        }



        public override void SetActionState()
        {
            // Every menu item starts disabled. If any lookup inside the try throws, for example
            // with no BizObject or no focused node, the items not yet set stay disabled.
            menu_AddActivityItem.Enabled = false;
            menu_AddPasteItem.Enabled = false;
            menu_AddProjectItem.Enabled = false;
            menu_DeleteItem.Enabled = false;
            menu_SelectAddItem.Enabled = false;
            menu_AddResItem.Enabled = false;
            menu_DeleteResItem.Enabled = false;
            try
            {
                // A new section may not go under an item whose Flag is 1. Without a selection the
                // only check is ReadOnly.
                if (treeList1.Selection.Count > 0)
                    menu_AddActivityItem.Enabled =
                        (!this.ReadOnly && !(((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] 
                        as IFlag).Flag == 1));
                else
                    menu_AddActivityItem.Enabled = !this.ReadOnly;

                if (treeList1.Selection.Count > 0)
                    menu_AddProjectItem.Enabled = !this.ReadOnly;
                else
                    menu_AddProjectItem.Enabled = !this.ReadOnly;

                if (treeList1.Selection.Count > 0) menu_DeleteItem.Enabled = !ReadOnly;
                menu_SelectAddItem.Enabled = !this.ReadOnly;
                // The import entries need a non-empty list and are not reset above, so they keep
                // their previous state if an earlier line throws.
                tsExportTps.Enabled = !this.ReadOnly && (this.BizObject as IBindingList).Count > 0;
                 tsExportXml.Enabled = !this.ReadOnly && (this.BizObject as IBindingList).Count > 0;
                menu_AddPasteItem.Enabled = this.menu_DeleteItem.Enabled;
                // Resources can be added only when the focused item is a list item (Flag 1). If no
                // node is focused this line throws, and the catch leaves this item and the
                // resource delete item disabled.
                menu_AddResItem.Enabled = !this.ReadOnly && ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] as
                    IFlag).Flag == 1;
                if (this.gridView1.SelectedRowsCount > 0) menu_DeleteResItem.Enabled = !this.ReadOnly;
            }
            catch (Exception)//报错
            {

            }

            // The buttons copy the final menu state, including any state left disabled by the
            // catch.
            btAddActivity.Enabled = menu_AddActivityItem.Enabled;
            btAddProjectItem.Enabled = menu_AddProjectItem.Enabled;
            btSelectAdd.Enabled = menu_SelectAddItem.Enabled;
            btAutoCalc.Enabled = !this.ReadOnly;
            btDeleteItem.Enabled = this.menu_DeleteItem.Enabled;
        }

        #region "数据更新"
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // The designer wires both binding sources to these handlers, so changes in the tree
            // list and in the resource list both reach OnBizDataChanged.
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            // The item-level change is passed on only when the hosting form implements
            // IBizObjectChangeEvent. Otherwise it is dropped.
            if (this.ParentForm is IBizObjectChangeEvent)
            {
                (this.ParentForm as IBizObjectChangeEvent).BizObjectPropertyChanged(sender, e);
            }
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        #endregion

        private void btFullEx_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        private void btFullClose_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                double v;
                // Only ProfitRate cells are custom drawn. A negative value is drawn in red and
                // marked handled. A value that does not unbox to double throws, the catch swallows
                // it, and the cell keeps its default look.
                if (e.Column.FieldName == "ProfitRate")
                    v = (double)e.CellValue;
                else
                    return;
                if (v < 0)
                {
                    Brush fontBrush = System.Drawing.Brushes.Red;
                    System.Drawing.Rectangle bounds = e.Bounds;
                    e.Appearance.DrawString(e.Cache, e.CellText, bounds, fontBrush);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
           
        }

        void treeList1_CustomDrawFooterCell(object sender, CustomDrawFooterCellEventArgs e)
        {
            if (this.BizObject != null)
            {
                // The footer text comes from the BizObject property whose name matches the column,
                // which InitForm set to the item property name, and replaces the tree's own
                // summary text. With no such property, or a value that is not a double, the
                // default summary is drawn.
                System.Reflection.PropertyInfo property = this.BizObject.GetType().GetProperty(e.Column.Name);
                if (property != null)
                {
                    try
                    {
                        double f = (double)(property.GetValue(this.BizObject, null));
                        System.Drawing.Rectangle bounds = e.Bounds;
                        e.Appearance.DrawString(e.Cache, f.ToString(), bounds);
                        e.Handled = true;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only hides the splitter and grid; bindingSource2 keeps its last sub list.
            // Ticking loads the focused item's resources immediately.
            this.splitterControl1.Visible = checkEdit1.Checked;
            this.DbGrid.Visible = checkEdit1.Checked;

            if (checkEdit1.Checked && treeList1.FocusedNode != null)
            {
                ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id] as ILoadSubList)
                       .LoadSubList();
                bindingSource2.DataSource = ((this.BizObject as IBindingList)[treeList1.FocusedNode.Id]
                     as IQDSubList).SubList;
            }
   
        }

        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Forces an immediate repaint after an edit.
            this.treeList1.Update();
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {

        }

        protected virtual void btAutoCalc_Click(object sender, EventArgs e)
        {

        }



        #region IExport 成员

        public virtual bool Export()
        {
            // An empty name means the dialog was cancelled, and nothing is written. The method
            // returns true either way.
            string fileName = Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (fileName != "")
            {
                treeList1.ExportToXls(fileName);
            }
            return true;
        }

        #endregion

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the filter once. Filtering is switched on only for that call, so later
            // edits do not re-run it.
            if (e.KeyValue == 13)
            {
                this.treeList1.OptionsBehavior.EnableFiltering = true;
                this.treeList1.FilterNodes();
                this.treeList1.OptionsBehavior.EnableFiltering = false;
            }
        }

        private void treeList1_FilterNode(object sender, FilterNodeEventArgs e)
        {
            string n = "";
            try
            {
                // GetValue returns null for a missing column or empty cell; Convert.ToString
                // turns that into an empty string, so the other fields still take part.
                n = Convert.ToString(e.Node.GetValue("Code")) + Convert.ToString(e.Node.GetValue("Name"))
                             + Convert.ToString(e.Node.GetValue("ProjectDescript"))
                             + Convert.ToString(e.Node.GetValue("Memo"))
                             + Convert.ToString(e.Node.GetValue("WorkContent"));
            }
            catch (Exception)
            {
            }
            // A node matches when the filter text appears, ignoring case, anywhere in its joined
            // Code, Name, ProjectDescript, Memo and WorkContent.
            bool b = n.ToUpper().IndexOf(this.Edit_Filter.Text.ToUpper()) >= 0;
            {
                if (b)
                {
                    // A matching node makes its hidden ancestors visible, climbing until it
                    // reaches one already visible. For example, a match two levels below a hidden
                    // section shows both of the hidden levels above it.
                    TreeListNode parentNode = e.Node.ParentNode;
                    while (parentNode != null)
                    {
                        if (!parentNode.Visible)
                        {
                            parentNode.Visible = true;
                            parentNode = parentNode.ParentNode;
                        }
                        else
                            break;
                    }
                }
                e.Node.Visible = b;
                // Marking the event handled makes the tree use this visibility decision instead of
                // its own filter.
                e.Handled = true;
            }
        }

        private void tsExportXml_Click(object sender, EventArgs e)
        {
            this.ReCalFromXml();
        }

        protected virtual void ReCalFromXml() { }

        private void tsExportTps_Click(object sender, EventArgs e)
        {
            this.ReCalFromTps();
        }

        protected virtual void ReCalFromTps() { } 

    }
}
