/*
 * A tree-list editor that shows a list business object as a hierarchy keyed by Wbs and Pwbs, and
 * lets the user add, delete, expand, collapse and export rows. Columns are built at runtime by
 * reflection from PropertyBindAttribute on an item type. The parameterless constructor creates the
 * controls and then calls the virtual InitForm, which the derived paper control overrides to use a
 * different item type. Rebind connects BizObject through bindingSource1 to treeList1, and
 * ApplyEdit writes pending edits back. The add and delete buttons share their click handlers with
 * the context menu items, so both paths run the same code.
 */
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.CostAndPreBalanceBiz;
    using CostAndPreBalanceBiz.Query;
    using Platform;
    using Jalvovia.Dlg;
    using Jalvovia.CostAndPreBalanceForm.Dlg;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList.Columns;
    using System.Reflection;

    /// <summary>
    /// Hidden from the designer toolbox, so the control is only created from code.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectOtherFeeListModifyCtrl : Jalvovia.BaseBizForm.BaseModifyCtrl, Jalvovia.Core.Interface.IExport
    {
        /// <summary>
        /// Sits between BizObject and treeList1, and its CurrentItemChanged event is passed on to
        /// the parent form.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        protected System.Windows.Forms.ContextMenuStrip MenuOtherItem;
        protected System.Windows.Forms.ToolStripMenuItem menu_AddOtherItem;
        protected System.Windows.Forms.ToolStripMenuItem menu_DeleteOtherItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private System.Windows.Forms.ImageList imageList1;
        protected PanelControl panelControl1;
        protected SimpleButton btFullEx;
        protected SimpleButton btFullClose;
        protected PanelControl panelControl2;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        protected SimpleButton btDeleteItem;
        protected SimpleButton btAddFeeItem;
        /// <summary>
        /// Root WBS prefix for new top-level items; with BudgetWbs "B1", a new item gets Pwbs
        /// "B1.30000".
        /// </summary>
        private string _BudgetWbs = "";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run before InitForm, because InitForm uses treeList1 and the
        /// repository editors that it creates.
        /// </summary>
        public ProjectOtherFeeListModifyCtrl()
        {
            InitializeComponent();
            treeList1.OptionsBehavior.Editable = true;
            // This is a virtual call, so in a derived control the most derived override runs here,
            // before that class's own constructor body.
            InitForm();
        }

        /// <summary>
        /// Stores the given business object as BizObject without running the designer setup or the
        /// column setup.
        /// </summary>
        public ProjectOtherFeeListModifyCtrl(object obj)
        {
            BizObject = obj;
        }

        public virtual string BudgetWbs
        {
            get
            {
                return _BudgetWbs;
            }
            set
            {
                _BudgetWbs = value;
            }
        }

        /// <summary>
        /// A null BizObject is replaced by a placeholder source rather than passed through as null.
        /// Reassigning treeList1.DataSource makes the tree reload from bindingSource1.
        /// </summary>
        public override void Rebind()
        {
            if (BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;

            treeList1.DataSource = bindingSource1;
        }

        /// <summary>
        /// The open cell editor is closed first so the typed value reaches the row; only then does
        /// EndEdit commit the current item to the source.
        /// </summary>
        public override void ApplyEdit()
        {
            treeList1.CloseEditor();
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// Clearing the columns removes the two designer placeholder columns as well. Each property
        /// that carries PropertyBindAttribute gets a column whose caption, width, visibility and
        /// position come from that attribute.
        /// </summary>
        public virtual void InitForm(Type T)
        {
            treeList1.Columns.Clear();
            PropertyInfo[] properts = T.GetProperties();
            foreach (PropertyInfo prop_ in properts)
            {
                Attribute[] AttributeArray = Attribute.GetCustomAttributes(prop_);
                foreach (Attribute att in AttributeArray)
                {
                    if (att is Jalvovia.Core.PropertyBindAttribute)
                    {
                        DevExpress.XtraTreeList.Columns.TreeListColumn Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                        Column.Name = prop_.Name;
                        Column.Caption = (att as Jalvovia.Core.PropertyBindAttribute).ColumnName;
                        Column.FieldName = prop_.Name;
                        Column.Width = (att as Jalvovia.Core.PropertyBindAttribute).Width;
                        Column.Visible = (att as Jalvovia.Core.PropertyBindAttribute).Visible;
                        Column.VisibleIndex = (att as Jalvovia.Core.PropertyBindAttribute).Index;

                        // The three long-text fields get a popup memo editor, and Rate is drawn as
                        // a progress bar.
                        if (Column.FieldName == "ProjectDescript" || Column.FieldName == "WorkContent" || Column.FieldName == "Memo")
                            Column.ColumnEdit = repositoryItemMemoExEdit1;
                        if (Column.FieldName == "Rate")
                            Column.ColumnEdit = repositoryItemProgressBar1;

                        treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]{
                                                                                                           Column});

                        // A footer summary is added only when the property has exactly one
                        // SummaryAttribute, and it covers all nodes, not just the root nodes.
                        if (Attribute.GetCustomAttributes(prop_, typeof(Jalvovia.Core.SummaryAttribute)).GetLength(0) == 1)
                        {
                            Jalvovia.Core.SummaryAttribute Summary = (Jalvovia.Core.SummaryAttribute)Attribute.GetCustomAttribute(prop_, typeof(Jalvovia.Core.SummaryAttribute));
                            // The attribute's enum is offset by one from SummaryItemType, so a
                            // SummaryType of 0 becomes SummaryItemType value 1.
                            Column.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)(Summary.SummaryType + 1);
                            Column.AllNodesSummary = true;
                            treeList1.OptionsView.ShowSummaryFooter = true;
                        }
                    }
                }
            }
        }

        private bool _ActionButtonVisible = true;
        /// <summary>
        /// Shows or hides both action buttons and the right-click menu together; hiding them also
        /// removes the context menu from the tree.
        /// </summary>
        public bool ActionButtonVisible
        {
            get
            {
                return _ActionButtonVisible;
            }
            set
            {
                _ActionButtonVisible = value;
                btAddFeeItem.Visible = value;
                btDeleteItem.Visible = value;
                if (value)
                {
                    treeList1.ContextMenuStrip = MenuOtherItem;
                }
                else
                {
                    treeList1.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// The base control builds its columns from ProjectOtherItem.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(ProjectOtherItem));
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectOtherFeeListModifyCtrl));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.MenuOtherItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_AddOtherItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_DeleteOtherItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btAddFeeItem = new DevExpress.XtraEditors.SimpleButton();
            this.btFullEx = new DevExpress.XtraEditors.SimpleButton();
            this.btFullClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.MenuOtherItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // MenuOtherItem
            // 
            this.MenuOtherItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddOtherItem,
            this.menu_DeleteOtherItem});
            this.MenuOtherItem.Name = "MenuRes";
            this.MenuOtherItem.Size = new System.Drawing.Size(114, 48);
            // 
            // menu_AddOtherItem
            // 
            this.menu_AddOtherItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddOtherItem.Image")));
            this.menu_AddOtherItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_AddOtherItem.Name = "menu_AddOtherItem";
            this.menu_AddOtherItem.Size = new System.Drawing.Size(113, 22);
            this.menu_AddOtherItem.Text = "增加(&A)";
            this.menu_AddOtherItem.Click += new System.EventHandler(this.menu_AddOtherItem_Click);
            // 
            // menu_DeleteOtherItem
            // 
            this.menu_DeleteOtherItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_DeleteOtherItem.Image")));
            this.menu_DeleteOtherItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_DeleteOtherItem.Name = "menu_DeleteOtherItem";
            this.menu_DeleteOtherItem.Size = new System.Drawing.Size(113, 22);
            this.menu_DeleteOtherItem.Text = "删除(&D)";
            this.menu_DeleteOtherItem.Click += new System.EventHandler(this.menu_DeleteOtherItem_Click);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.OldLace;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.DarkKhaki;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Properties.bmp");
            this.imageList1.Images.SetKeyName(1, "Open1.bmp");
            this.imageList1.Images.SetKeyName(2, "Paste.bmp");
            this.imageList1.Images.SetKeyName(3, "Delete.bmp");
            this.imageList1.Images.SetKeyName(4, "excel.bmp");
            this.imageList1.Images.SetKeyName(5, "FullExp.bmp");
            this.imageList1.Images.SetKeyName(6, "FullClose.bmp");
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btDeleteItem);
            this.panelControl1.Controls.Add(this.btAddFeeItem);
            this.panelControl1.Controls.Add(this.btFullEx);
            this.panelControl1.Controls.Add(this.btFullClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(740, 30);
            this.panelControl1.TabIndex = 10;
            // 
            // btDeleteItem
            // 
            this.btDeleteItem.ImageIndex = 3;
            this.btDeleteItem.ImageList = this.imageList1;
            this.btDeleteItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btDeleteItem.Location = new System.Drawing.Point(57, 3);
            this.btDeleteItem.Name = "btDeleteItem";
            this.btDeleteItem.Size = new System.Drawing.Size(24, 24);
            this.btDeleteItem.TabIndex = 10;
            this.btDeleteItem.ToolTip = "删除当前项";
            this.btDeleteItem.Click += new System.EventHandler(this.menu_DeleteOtherItem_Click);
            // 
            // btAddFeeItem
            // 
            this.btAddFeeItem.Image = ((System.Drawing.Image)(resources.GetObject("btAddFeeItem.Image")));
            this.btAddFeeItem.ImageIndex = 0;
            this.btAddFeeItem.ImageList = this.imageList1;
            this.btAddFeeItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btAddFeeItem.Location = new System.Drawing.Point(16, 3);
            this.btAddFeeItem.Name = "btAddFeeItem";
            this.btAddFeeItem.Size = new System.Drawing.Size(24, 24);
            this.btAddFeeItem.TabIndex = 9;
            this.btAddFeeItem.ToolTip = "增加其它费用项";
            this.btAddFeeItem.Click += new System.EventHandler(this.menu_AddOtherItem_Click);
            // 
            // btFullEx
            // 
            this.btFullEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFullEx.ImageIndex = 5;
            this.btFullEx.ImageList = this.imageList1;
            this.btFullEx.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btFullEx.Location = new System.Drawing.Point(674, 3);
            this.btFullEx.Name = "btFullEx";
            this.btFullEx.Size = new System.Drawing.Size(24, 24);
            this.btFullEx.TabIndex = 7;
            this.btFullEx.ToolTip = "展开";
            this.btFullEx.Click += new System.EventHandler(this.btFullEx_Click);
            // 
            // btFullClose
            // 
            this.btFullClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFullClose.ImageIndex = 6;
            this.btFullClose.ImageList = this.imageList1;
            this.btFullClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btFullClose.Location = new System.Drawing.Point(704, 3);
            this.btFullClose.Name = "btFullClose";
            this.btFullClose.Size = new System.Drawing.Size(24, 24);
            this.btFullClose.TabIndex = 6;
            this.btFullClose.ToolTip = "折叠";
            this.btFullClose.Click += new System.EventHandler(this.btFullClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.treeList1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(740, 404);
            this.panelControl2.TabIndex = 11;
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList1.OptionsBehavior.AutoMoveRowFocus = true;
            this.treeList1.OptionsBehavior.EnterMovesNextColumn = true;
            this.treeList1.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeList1.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeList1.OptionsSelection.InvertSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.Size = new System.Drawing.Size(740, 404);
            this.treeList1.TabIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 143;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // ProjectOtherFeeListModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ProjectOtherFeeListModifyCtrl";
            this.Size = new System.Drawing.Size(740, 434);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.MenuOtherItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The parent is the Wbs of the first selected node, found by looking up the node's Id in
        /// the list. With no selection, the item goes under BudgetWbs + ".30000".
        /// </summary>
        protected virtual void AddActivityItem()
        {
            ProjectOtherItem new_Item = new ProjectOtherItem();
            new_Item.Id = Guid.NewGuid().ToString();
            if (treeList1.Selection.Count > 0)
                new_Item.Pwbs = ((BizObject as ProjectOtherListBiz))[treeList1.Selection[0].Id].Wbs;
            else
                new_Item.Pwbs = BudgetWbs + ".30000";
            // Pwbs must be set first because GetNewWbs derives the child code from it. Wbs and
            // Pwbs are the tree's key and parent fields, so they decide where the row appears.
            new_Item.Wbs = (BizObject as ProjectOtherListBiz).GetNewWbs(new_Item.Pwbs);
            new_Item.Name = "新增分部分项";
            new_Item.DoMarkAsChild();
            (BizObject as ProjectOtherListBiz).Add(new_Item);
        }

        /// <summary>
        /// Always places the item under BudgetWbs + ".30000", whatever node is selected. Both the
        /// add button and the add menu item reach this method.
        /// </summary>
        protected virtual void AddOtherFeeItem()
        {
            ProjectOtherItem new_Item = new ProjectOtherItem();
            new_Item.Id = Guid.NewGuid().ToString();
            new_Item.Pwbs = BudgetWbs + ".30000";
            new_Item.Wbs = (BizObject as ProjectOtherListBiz).GetNewWbs(new_Item.Pwbs);
            new_Item.Name = "新增其它项";
            new_Item.DoMarkAsChild();
            (BizObject as ProjectOtherListBiz).Add(new_Item);
        }

        /// <summary>
        /// 改变新增修改等删除功能状态
        /// </summary>
        public override void SetActionState()
        {
            // Both actions start disabled. Add is enabled whenever the control is not ReadOnly,
            // and delete also needs at least one selected node.
            this.menu_AddOtherItem.Enabled = false;
            this.menu_DeleteOtherItem.Enabled = false;
            try
            {
                if (treeList1.Selection.Count > 0)
                    this.menu_AddOtherItem.Enabled = (!ReadOnly);
                else
                    this.menu_AddOtherItem.Enabled = (!ReadOnly);
                if (treeList1.Selection.Count > 0)
                    this.menu_DeleteOtherItem.Enabled = (!ReadOnly);
            }
            catch (System.Exception)
            {
            }
            // The toolbar buttons copy the menu state, including when an exception was ignored
            // above.
            btAddFeeItem.Enabled = menu_AddOtherItem.Enabled;
            btDeleteItem.Enabled = menu_DeleteOtherItem.Enabled;
        }

        private void menu_AddOtherItem_Click(object sender, System.EventArgs e)
        {
            AddOtherFeeItem();
        }

        /// <summary>
        /// Nodes are removed only after the user answers Yes; any other answer leaves the tree
        /// unchanged.
        /// </summary>
        private void menu_DeleteOtherItem_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                treeList1.DeleteSelectedNodes();
        }

        private void btFullEx_Click(object sender, System.EventArgs e)
        {
            this.treeList1.ExpandAll();
        }

        private void btFullClose_Click(object sender, System.EventArgs e)
        {
            this.treeList1.CollapseAll();
        }

        /// <summary>
        /// The change is passed on only when the parent form implements IBizObjectChangeEvent;
        /// otherwise it is dropped.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            if (ParentForm is IBizObjectChangeEvent)
            {
                (ParentForm as IBizObjectChangeEvent).BizObjectPropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// An empty path from the save dialog means nothing is written, yet the method returns true
        /// either way.
        /// </summary>
        public virtual bool Export()
        {
            string Path = Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (Path != "")
                this.treeList1.ExportToXls(Path);
            return true;
        }
    }

    [System.ComponentModel.ToolboxItem(false)]
    public class PaperProjectOtherFeeListModifyCtrl : ProjectOtherFeeListModifyCtrl
    {
        /// <summary>
        /// Going through the property setter also attaches the context menu to the tree.
        /// </summary>
        public PaperProjectOtherFeeListModifyCtrl()
        {
            ActionButtonVisible = true;
        }
        /// <summary>
        /// Opens a selection dialog scoped to the current project's Id, taken from the parent
        /// BaseForm's context. Each chosen row is copied into a new PaperOtherItem, marked as child
        /// and new, and added to the PaperProjectOtherItemListBiz.
        /// </summary>
        protected override void AddOtherFeeItem()
        {
            SelectProjectOtherListDlg dlg = new SelectProjectOtherListDlg((ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id);
            Jalvovia.Dlg.SelectDlgForm Dlg = new SelectDlgForm(dlg);
            if (Dlg.Execute())
            {
                // Enumerating the query dialog yields the rows that the user chose.
                foreach (ProjectOtherSubjectQueryItem item in dlg)
                {
                    PaperOtherItem new_Item = new PaperOtherItem();
                    new_Item.Id = Guid.NewGuid().ToString();
                    new_Item.OtherItemId = item.Id;
                    new_Item.Code = item.Code;
                    new_Item.Name = item.Name;
                    new_Item.TotalPrice = item.TotalPrice;
                    new_Item.TotalPrice1 = item.TotalPrice1;
                    new_Item.TotalPrice1 = item.RemainTotalPrice1;
                    new_Item.Memo = item.Memo;
                    // Wbs and Pwbs are copied from the source row, so selected items keep their
                    // place in the hierarchy instead of getting codes from GetNewWbs.
                    new_Item.Wbs = item.Wbs;
                    new_Item.Pwbs = item.Pwbs;
                    new_Item.Memo = item.BudgetName;
                    new_Item.DoMarkAsChild();
                    new_Item.DoMarkAsNew();
                    (BizObject as PaperProjectOtherItemListBiz).Add(new_Item);
                }
            }
        }
        /// <summary>
        /// Builds the columns from PaperOtherItem instead of ProjectOtherItem.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(PaperOtherItem));
        }
    }
}
