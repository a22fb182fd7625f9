/*
 * A WinForms user control that shows a BudgetBookInfoListBiz as a tree and lets the user add,
 * delete, import and export budget nodes. Nodes are linked by Wbs and parent Pwbs, and tree
 * columns come from PropertyBindAttribute on BudgetBookInfo. The toolbar buttons and the
 * context-menu items share click handlers, and SetActionState sets both from ReadOnly, the
 * selection and the focused book. Focus changes pass through a forwarding event that first updates
 * CurrBudgetBook, which the import paths then fill either through an Import.xml drop-down or by
 * reading a TPS file over OleDb. The BizObject setter does not call Rebind, so the tree shows new
 * data only after a caller runs Rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Csla;
using Csla.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

//配置文件
using System.Xml.Linq;


using Jalvovia.ImportData.Factory;
using DevExpress.Utils.Menu;
using Jalvovia.BizInterface;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 预算节点Tree的基本控制器
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class BudgetBookListModifyCtrl : BaseModifyCtrl,IExport
    {
        #region Components
        /// <summary>
        /// Borderless strip docked at the top that holds every action button. ActionButtonVisible
        /// hides the whole strip at once.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btAddChange;
        private DevExpress.XtraEditors.SimpleButton btAddDesign;
        private DevExpress.XtraEditors.SimpleButton btAddContract;
        /// <summary>
        /// Feeds treeList1. Rebind swaps its DataSource between the business object and an empty
        /// string, and CurrentItemChanged is forwarded to OnBizDataChanged.
        /// </summary>
        protected System.Windows.Forms.BindingSource bindingSource1;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Public so a host can reach the menu. ActionButtonVisible detaches it from the tree or
        /// puts it back.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_ContractItem;
        private System.Windows.Forms.ToolStripMenuItem menu_DesignItem;
        private System.Windows.Forms.ToolStripMenuItem menu_ChangeItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menu_DeleteItem;
        private DevExpress.XtraEditors.SimpleButton btDeleteItem;
        /// <summary>
        /// Public tree. Its node Id is used throughout as the index into the bound
        /// BudgetBookInfoListBiz, so node order and list order are assumed to match.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.ToolStripMenuItem menu_ImportFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Its designer filter offers TPS and all files, but btnSelect_Add_Click replaces it with a
        /// TPS-only filter before it is shown.
        /// </summary>
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btConsult;
        private System.Windows.Forms.ToolStripMenuItem menu_ConsultItem;
        /// <summary>
        /// Drop-down button. Its main click runs the TPS file import, and its arrow opens the popup
        /// that AddDropMenu builds from Import.xml, whose items run MenuClick.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton btnSelect_Add;
        private DevExpress.XtraEditors.SimpleButton btAddActivity;
        private System.Windows.Forms.ToolStripMenuItem menu_ActivityItem;
        /// <summary>
        /// Focused budget book. Only FocusedNodeChanged writes it. SetActionState, MenuClick,
        /// SetBudgetBook and btnSelect_Add_Click all read it, and the last two write the imported
        /// data into it.
        /// </summary>
        private BudgetBookInfo _CurrBudgetBook;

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

        /// <summary>
        /// Designer layout. The tree is keyed by Wbs with parent Pwbs, and the Flag field is the
        /// image index into imageList1. The two placeholder columns set here are cleared by
        /// InitForm, which the constructor runs next.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalvovia.CostAndPreBalanceForm.UserControl.BudgetBookListModifyCtrl));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btAddActivity = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSelect_Add = new DevExpress.XtraEditors.DropDownButton();
            this.btConsult = new DevExpress.XtraEditors.SimpleButton();
            this.btDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btAddChange = new DevExpress.XtraEditors.SimpleButton();
            this.btAddDesign = new DevExpress.XtraEditors.SimpleButton();
            this.btAddContract = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_ActivityItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ContractItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_DesignItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ChangeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ConsultItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_ImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btAddActivity);
            this.panelControl1.Controls.Add(this.btnSelect_Add);
            this.panelControl1.Controls.Add(this.btConsult);
            this.panelControl1.Controls.Add(this.btDeleteItem);
            this.panelControl1.Controls.Add(this.btAddChange);
            this.panelControl1.Controls.Add(this.btAddDesign);
            this.panelControl1.Controls.Add(this.btAddContract);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(470, 30);
            this.panelControl1.TabIndex = 4;
            // 
            // btAddActivity
            // 
            this.btAddActivity.ImageIndex = 6;
            this.btAddActivity.ImageList = this.imageList1;
            this.btAddActivity.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddActivity.Location = new System.Drawing.Point(6, 5);
            this.btAddActivity.Name = "btAddActivity";
            this.btAddActivity.Size = new System.Drawing.Size(24, 22);
            this.btAddActivity.TabIndex = 7;
            this.btAddActivity.ToolTip = "增加实体工程（此节点不能导入清单）";
            this.btAddActivity.Click += new System.EventHandler(this.menu_ActivityItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "DevExpress.Web.ASPxEditors.ASPxMemo.bmp");
            this.imageList1.Images.SetKeyName(1, "XRDesignDockManager.bmp");
            this.imageList1.Images.SetKeyName(2, "XRDesignToolBar.bmp");
            this.imageList1.Images.SetKeyName(3, "Usergroup1.bmp");
            this.imageList1.Images.SetKeyName(4, "Delete.bmp");
            this.imageList1.Images.SetKeyName(5, "Open.bmp");
            this.imageList1.Images.SetKeyName(6, "工程.bmp");
            // 
            // btnSelect_Add
            // 
            this.btnSelect_Add.ImageIndex = 5;
            this.btnSelect_Add.ImageList = this.imageList1;
            this.btnSelect_Add.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelect_Add.Location = new System.Drawing.Point(200, 6);
            this.btnSelect_Add.Name = "btnSelect_Add";
            this.btnSelect_Add.Size = new System.Drawing.Size(39, 22);
            this.btnSelect_Add.TabIndex = 6;
            this.btnSelect_Add.ToolTip = "导入文件";
            this.btnSelect_Add.Click += new System.EventHandler(this.btnSelect_Add_Click);
            // 
            // btConsult
            // 
            this.btConsult.ImageIndex = 3;
            this.btConsult.ImageList = this.imageList1;
            this.btConsult.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btConsult.Location = new System.Drawing.Point(126, 5);
            this.btConsult.Name = "btConsult";
            this.btConsult.Size = new System.Drawing.Size(24, 22);
            this.btConsult.TabIndex = 3;
            this.btConsult.ToolTip = "增加洽商变更";
            this.btConsult.Click += new System.EventHandler(this.btConsult_Click);
            // 
            // btDeleteItem
            // 
            this.btDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("btDeleteItem.Image")));
            this.btDeleteItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btDeleteItem.Location = new System.Drawing.Point(156, 5);
            this.btDeleteItem.Name = "btDeleteItem";
            this.btDeleteItem.Size = new System.Drawing.Size(24, 22);
            this.btDeleteItem.TabIndex = 4;
            this.btDeleteItem.ToolTip = "删除";
            this.btDeleteItem.Click += new System.EventHandler(this.menu_DeleteItem_Click);
            // 
            // btAddChange
            // 
            this.btAddChange.Image = ((System.Drawing.Image)(resources.GetObject("btAddChange.Image")));
            this.btAddChange.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddChange.Location = new System.Drawing.Point(96, 5);
            this.btAddChange.Name = "btAddChange";
            this.btAddChange.Size = new System.Drawing.Size(24, 22);
            this.btAddChange.TabIndex = 2;
            this.btAddChange.ToolTip = "增加现场签证";
            this.btAddChange.Click += new System.EventHandler(this.menu_ChangeItem_Click);
            // 
            // btAddDesign
            // 
            this.btAddDesign.Image = ((System.Drawing.Image)(resources.GetObject("btAddDesign.Image")));
            this.btAddDesign.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddDesign.Location = new System.Drawing.Point(66, 5);
            this.btAddDesign.Name = "btAddDesign";
            this.btAddDesign.Size = new System.Drawing.Size(24, 22);
            this.btAddDesign.TabIndex = 1;
            this.btAddDesign.ToolTip = "增加设计变更";
            this.btAddDesign.Click += new System.EventHandler(this.menu_DesignItem_Click);
            // 
            // btAddContract
            // 
            this.btAddContract.Image = ((System.Drawing.Image)(resources.GetObject("btAddContract.Image")));
            this.btAddContract.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddContract.Location = new System.Drawing.Point(36, 5);
            this.btAddContract.Name = "btAddContract";
            this.btAddContract.Size = new System.Drawing.Size(24, 22);
            this.btAddContract.TabIndex = 0;
            this.btAddContract.ToolTip = "增加合同预算";
            this.btAddContract.Click += new System.EventHandler(this.menu_ContractItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.ImageIndexFieldName = "Flag";
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 30);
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
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(470, 263);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 8;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.CustomDrawFooterCell += new DevExpress.XtraTreeList.CustomDrawFooterCellEventHandler(this.treeList1_CustomDrawFooterCell);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 35;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ActivityItem,
            this.menu_ContractItem,
            this.menu_DesignItem,
            this.menu_ChangeItem,
            this.menu_ConsultItem,
            this.toolStripMenuItem2,
            this.menu_ImportFile,
            this.toolStripMenuItem1,
            this.menu_DeleteItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 192);
            this.contextMenuStrip1.Text = "-";
            // 
            // menu_ActivityItem
            // 
            this.menu_ActivityItem.Name = "menu_ActivityItem";
            this.menu_ActivityItem.Size = new System.Drawing.Size(188, 22);
            this.menu_ActivityItem.Text = "增加实体工程(B)";
            this.menu_ActivityItem.Click += new System.EventHandler(this.menu_ActivityItem_Click);
            // 
            // menu_ContractItem
            // 
            this.menu_ContractItem.Name = "menu_ContractItem";
            this.menu_ContractItem.Size = new System.Drawing.Size(188, 22);
            this.menu_ContractItem.Text = "增加合同预算(&H)";
            this.menu_ContractItem.Click += new System.EventHandler(this.menu_ContractItem_Click);
            // 
            // menu_DesignItem
            // 
            this.menu_DesignItem.Name = "menu_DesignItem";
            this.menu_DesignItem.Size = new System.Drawing.Size(188, 22);
            this.menu_DesignItem.Text = "增加设计变更(&S)";
            this.menu_DesignItem.Click += new System.EventHandler(this.menu_DesignItem_Click);
            // 
            // menu_ChangeItem
            // 
            this.menu_ChangeItem.Name = "menu_ChangeItem";
            this.menu_ChangeItem.Size = new System.Drawing.Size(188, 22);
            this.menu_ChangeItem.Text = "增加现场签证(&Q)";
            this.menu_ChangeItem.Click += new System.EventHandler(this.menu_ChangeItem_Click);
            // 
            // menu_ConsultItem
            // 
            this.menu_ConsultItem.Name = "menu_ConsultItem";
            this.menu_ConsultItem.Size = new System.Drawing.Size(188, 22);
            this.menu_ConsultItem.Text = "增加洽商变更(&C)";
            this.menu_ConsultItem.Click += new System.EventHandler(this.btConsult_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // menu_ImportFile
            // 
            this.menu_ImportFile.Name = "menu_ImportFile";
            this.menu_ImportFile.Size = new System.Drawing.Size(188, 22);
            this.menu_ImportFile.Text = "导入TPS预算文件(&I)...";
            this.menu_ImportFile.Click += new System.EventHandler(this.btnSelect_Add_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // menu_DeleteItem
            // 
            this.menu_DeleteItem.Name = "menu_DeleteItem";
            this.menu_DeleteItem.Size = new System.Drawing.Size(188, 22);
            this.menu_DeleteItem.Text = "删除当前项(&D)";
            this.menu_DeleteItem.Click += new System.EventHandler(this.menu_DeleteItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.TPS";
            this.openFileDialog1.Filter = "Pkpm预算导入格式(*.TPS)|*.TPS|所有格式(*.*)|*.*";
            this.openFileDialog1.Title = "选择预处导入文件";
            // 
            // BudgetBookListModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl1);
            this.Name = "BudgetBookListModifyCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true, matching the visible panel and the attached context menu that
        /// InitializeComponent sets up.
        /// </summary>
        private bool _ActionButtonVisible = true;
        #endregion




        #region Events
        /// <summary>
        /// Backing delegate for OnTreeFocusedNodeChanged. treeList1_FocusedNodeChanged invokes it,
        /// so the control's own FocusedNodeChanged and any outside subscribers all run from one
        /// tree event.
        /// </summary>
        private FocusedNodeChangedEventHandler _TreeFocusedNodeChanged;
        public event FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged
        {
            add { _TreeFocusedNodeChanged += value; }
            remove { _TreeFocusedNodeChanged -= value; }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The order matters. Components must exist before the columns and drop-down are built, and
        /// the action states are set last. No list is bound yet, so actions that need a selection
        /// start disabled.
        /// </summary>
        public BudgetBookListModifyCtrl()
        {
            InitializeComponent();
            treeList1.ContextMenuStrip = contextMenuStrip1;
            // The control's own handler is subscribed to its forwarding event, so CurrBudgetBook
            // and the action states follow the focus before outside handlers run.
            _TreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(FocusedNodeChanged);
            InitForm();
            SetActionState();
        }
        /// <summary>
        /// 构造函数设置业务对象
        /// </summary>
        public BudgetBookListModifyCtrl(Object obj)
            : this()
        {
            // The setter hooks ChildChanged. SetActionState is run again for the new list, but the
            // tree is not rebound here.
            BizObject = obj;
            SetActionState();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Commits pending edits into the business object, for example before a save.
        /// </summary>
        public override void ApplyEdit()
        {
            // The editor is closed first so that a pending cell value reaches the binding before
            // EndEdit commits it.
            treeList1.CloseEditor();
            bindingSource1.EndEdit();
        }
        /// <summary>
        /// Read-only view of the focused book. It is null until a node gains focus.
        /// </summary>
        public BudgetBookInfo CurrBudgetBook { get { return _CurrBudgetBook; } }

        public override Object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // The base stores the value first, so the cast below sees the new object. The
                // object must implement INotifyChildChanged, or the cast throws.
                base.BizObject = value;
                // A child change anywhere in the business object repaints the tree, so recomputed
                // money shows up.
                if (BizObject != null)
                    ((Csla.Core.INotifyChildChanged)BizObject).ChildChanged += new System.EventHandler<Csla.Core.ChildChangedEventArgs>(ChildChanged);
            }
        }

        protected void ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Repaints only. It does not rebind or re-expand nodes.
            treeList1.Refresh();
        }
        /// <summary>
        /// Hiding the action buttons also removes the context menu, so no add, import or delete
        /// path remains.
        /// </summary>
        public bool ActionButtonVisible
        {
            get { return _ActionButtonVisible; }
            set
            {
                // The flag, the panel's visibility and the menu attachment always change together.
                _ActionButtonVisible = value;
                panelControl1.Visible = value;
                if (value)
                {
                    treeList1.ContextMenuStrip = contextMenuStrip1;
                }
                else
                {
                    treeList1.ContextMenuStrip = null;
                }
            }
        }
        /// <summary>
        /// 初始化CONTROL
        /// </summary>
        public override void InitForm()
        {
            // The default column source is BudgetBookInfo. Subclasses can pass another type to the
            // overload.
            InitForm(typeof(BudgetBookInfo));
        }
        /// <summary>
        /// Each call also rebuilds the import drop-down from Import.xml, because AddDropMenu runs
        /// every time. Columns appear in the order GetProperties returns them, and their
        /// VisibleIndex values then set the display order.
        /// </summary>
        public virtual void InitForm(Type T)
        {
            // Columns are rebuilt from every property that carries PropertyBindAttribute. Key and
            // parent fields are reset because they define the Wbs/Pwbs hierarchy.
            treeList1.Columns.Clear();
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";
            AddDropMenu();
            foreach (PropertyInfo pi in T.GetProperties())
            {
                Attribute[] attrs = Attribute.GetCustomAttributes(pi);
                foreach (Attribute attr in attrs)
                {
                    // Only properties with PropertyBindAttribute become columns. Caption, width,
                    // visibility and position all come from the attribute.
                    if (attr is PropertyBindAttribute)
                    {
                        DevExpress.XtraTreeList.Columns.TreeListColumn treeColumns1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                        treeColumns1.Name = pi.Name;
                        treeColumns1.Caption = (attr as PropertyBindAttribute).ColumnName;
                        treeColumns1.FieldName = pi.Name;
                        treeColumns1.Width = (attr as PropertyBindAttribute).Width;
                        treeColumns1.Visible = (attr as PropertyBindAttribute).Visible;
                        treeColumns1.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                        treeColumns1});
                        // A footer summary is added only when the property carries exactly one
                        // SummaryAttribute. For example, an attribute SummaryType with underlying
                        // value 0 becomes XtraTreeList SummaryItemType value 1.
                        if (Attribute.GetCustomAttributes(pi, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute attr1 = (SummaryAttribute)Attribute.GetCustomAttribute(pi, typeof(SummaryAttribute)); ;
                            // The attribute's summary enum is shifted by one to map onto the
                            // XtraTreeList SummaryItemType, so the two enums must stay aligned
                            // with that offset.
                            treeColumns1.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)((int)attr1.SummaryType + 1);
                            // With AllNodesSummary false, the footer summary covers only the
                            // top-level nodes.
                            treeColumns1.AllNodesSummary = false;
                            // The footer is switched on as soon as any column has a summary.
                            treeList1.OptionsView.ShowSummaryFooter = true;
                        }
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetActionState();
        }
        #region 工具菜单控制

        /// <summary>
        /// Called from the constructor, the BizObject setter and each focus change, so the buttons
        /// track the current node and the ReadOnly state.
        /// </summary>
        public override void SetActionState()
        {
            // Every action starts disabled. If anything below throws, for example when no business
            // list is bound, they all stay disabled.
            menu_ActivityItem.Enabled = false;
            menu_ChangeItem.Enabled = false;
            menu_ContractItem.Enabled = false;
            menu_DeleteItem.Enabled = false;
            menu_DesignItem.Enabled = false;
            menu_ConsultItem.Enabled = false;
            menu_ImportFile.Enabled = false;
            try
            {
                // Entity projects and contract budgets can be added with nothing selected, because
                // those adders fall back to the root parent.
                menu_ActivityItem.Enabled = !ReadOnly;
                menu_ContractItem.Enabled = !ReadOnly;
                // Design, site-visa and negotiated-change items need a selected parent, so they
                // follow the same selection rule.
                if (treeList1.Selection.Count > 0)
                    menu_ChangeItem.Enabled = !ReadOnly;
                menu_DesignItem.Enabled = menu_ChangeItem.Enabled;
                menu_ConsultItem.Enabled = menu_ChangeItem.Enabled;
                // Deletion is allowed only for a writable leaf node whose book is not committed.
                // The node Id is used as the index into the business list.
                if (treeList1.Selection.Count > 0)
                    menu_DeleteItem.Enabled = !ReadOnly && (!treeList1.FocusedNode.HasChildren) && !(this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].IsCommited;
                // Import is offered only for a focused, non-entity book, which matches the checks
                // that MenuClick and btnSelect_Add_Click repeat before importing.
                if (treeList1.Selection.Count > 0)
                    menu_ImportFile.Enabled = !ReadOnly && CurrBudgetBook != null && CurrBudgetBook.BudgetType != "实体工程";
            }
            catch (Exception)
            {

            }
            // Toolbar buttons mirror the menu items, so the enable rules live in one place.
            btAddActivity.Enabled = menu_ActivityItem.Enabled;
            btnSelect_Add.Enabled = menu_ImportFile.Enabled;
            btAddContract.Enabled = menu_ContractItem.Enabled;
            btAddDesign.Enabled = menu_DesignItem.Enabled;
            btAddChange.Enabled = menu_ChangeItem.Enabled;
            btConsult.Enabled = menu_ConsultItem.Enabled;
            btDeleteItem.Enabled = menu_DeleteItem.Enabled;
        }
        /// <summary>
        /// Each toolbar button shares its handler with the matching context-menu item, so both
        /// paths behave the same.
        /// </summary>
        private void menu_ActivityItem_Click(object sender, EventArgs e)
        {
            AddActivityItem();
        }
        private void menu_ContractItem_Click(object sender, EventArgs e)
        {
            AddContractBudget();
        }
        private void menu_DesignItem_Click(object sender, EventArgs e)
        {
            AddDesignBudget();
        }
        private void menu_ChangeItem_Click(object sender, EventArgs e)
        {
            AddChangeBudget();
        }
        private void btConsult_Click(object sender, EventArgs e)
        {
            AddConsultBudget();
        }
        private void menu_DeleteItem_Click(object sender, EventArgs e)
        {
            // Deletion needs an explicit Yes. Any other answer leaves the tree untouched.
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                DeleteBudget();
        }
        /// <summary>
        /// Builds a new entity-project book and appends it to the bound list. GetNewWbs derives the
        /// child key from the chosen parent Wbs. The focused node is read only when the list is not
        /// empty, so an empty list always uses the root parent.
        /// </summary>
        public virtual void AddActivityItem()
        {
            BudgetBookInfo bookinfo = new BudgetBookInfo();
            bookinfo.Id = Guid.NewGuid().ToString();
            bookinfo.Flag = 6;
            // An entity project goes under the focused entity project if the user agrees.
            // Otherwise it goes under the root Wbs "10001", as it also does when the focus is not
            // on an entity project.
            if ((this.BizObject as BudgetBookInfoListBiz).Count > 0 && (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].BudgetType == "实体工程")
            {
                if (MessageBox.Show(this, "增加下级实体工程吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bookinfo.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs;
                    // The focused node's Wbs becomes the parent, and GetNewWbs produces the next
                    // key beneath it.
                    bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(bookinfo.Pwbs);
                }
                else
                {
                    bookinfo.Pwbs = "10001";
                    bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(bookinfo.Pwbs);
                }
            }
            else
            {
                bookinfo.Pwbs = "10001";
                bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(bookinfo.Pwbs);
            }
            bookinfo.Name = "新增实体工程";
            bookinfo.BudgetType = "实体工程";
            bookinfo.CreateDate = DateTime.Now;
            // The item is marked new and a child so that it is saved as an insert within the
            // parent list.
            bookinfo.DoMarkAsNew();
            bookinfo.DoMarkAsChild();
            (this.BizObject as BudgetBookInfoListBiz).Add(bookinfo);
        }

        /// <summary>
        /// Same key rules as AddActivityItem, but without a prompt. Under a focused entity project
        /// the new contract budget is always nested.
        /// </summary>
        public virtual void AddContractBudget()
        {
            BudgetBookInfo bookinfo = new BudgetBookInfo();
            bookinfo.Id = Guid.NewGuid().ToString();
            bookinfo.Flag = 0;
            // A contract budget nests under a focused entity project. Otherwise it goes under the
            // root "10001".
            if ((this.BizObject as BudgetBookInfoListBiz).Count > 0 && (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].BudgetType == "实体工程")
            {
                bookinfo.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs;
                bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(bookinfo.Pwbs);
            }
            else
            {
                bookinfo.Pwbs = "10001";
                bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(bookinfo.Pwbs);
            }
            bookinfo.Name = "新增合同预算";
            bookinfo.BudgetType = "合同预算";
            bookinfo.CreateDate = DateTime.Now;
            bookinfo.DoMarkAsNew();
            bookinfo.DoMarkAsChild();
            (this.BizObject as BudgetBookInfoListBiz).Add(bookinfo);
        }
        /// <summary>
        /// The Id is assigned before the empty-list check, so on an empty list the new book is
        /// simply dropped.
        /// </summary>
        public virtual void AddDesignBudget()
        {
            BudgetBookInfo bookinfo = new BudgetBookInfo();
            bookinfo.Id = Guid.NewGuid().ToString();
            bookinfo.Flag = 1;
            // Design changes always become children of the focused node. On an empty list nothing
            // is added.
            if ((this.BizObject as BudgetBookInfoListBiz).Count == 0)
                return;
            // Both keys come from the focused node. If the focused node has Wbs "10001.2", Pwbs is
            // "10001.2" and Wbs is whatever GetNewWbs returns for that parent.
            bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs((this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs);
            bookinfo.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs;
            bookinfo.Name = "新增设计变更";
            bookinfo.BudgetType = "设计变更";
            bookinfo.DoMarkAsChild();
            (this.BizObject as BudgetBookInfoListBiz).Add(bookinfo);
        }
        /// <summary>
        /// Same shape as AddDesignBudget, but here the list check runs before any book is created.
        /// </summary>
        public virtual void AddChangeBudget()
        {
            // A site visa is a child of the focused node. On an empty list nothing is added.
            if ((this.BizObject as BudgetBookInfoListBiz).Count == 0)
                return;
            BudgetBookInfo bookinfo = new BudgetBookInfo();
            bookinfo.Id = Guid.NewGuid().ToString();
            bookinfo.Flag = 2;
            bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs((this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs);
            bookinfo.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs;
            bookinfo.Name = "新增现场签证";
            bookinfo.BudgetType = "现场签证";
            bookinfo.DoMarkAsChild();
            (this.BizObject as BudgetBookInfoListBiz).Add(bookinfo);
        }
        /// <summary>
        /// Same key derivation as AddChangeBudget, with its own Flag and BudgetType.
        /// </summary>
        public virtual void AddConsultBudget()
        {
            // A negotiated change is a child of the focused node. On an empty list nothing is
            // added.
            if ((this.BizObject as BudgetBookInfoListBiz).Count == 0)
                return;
            BudgetBookInfo bookinfo = new BudgetBookInfo();
            bookinfo.Id = Guid.NewGuid().ToString();
            bookinfo.Flag = 3;
            bookinfo.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs((this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs);
            bookinfo.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[treeList1.FocusedNode.Id].Wbs;
            bookinfo.Name = "新增洽商变更";
            bookinfo.BudgetType = "洽商变更";
            bookinfo.DoMarkAsChild();
            (this.BizObject as BudgetBookInfoListBiz).Add(bookinfo);
        }
        /// <summary>
        /// Virtual so that subclasses can replace deletion with business-level removal.
        /// </summary>
        public virtual void DeleteBudget()
        {
            // Removes the selected tree nodes and, through the binding, their rows.
            treeList1.DeleteSelectedNodes();
        }

        #endregion

        #region Events
        /// <summary>
        /// Raised by the tree. It forwards to every subscriber of OnTreeFocusedNodeChanged, and the
        /// control's own FocusedNodeChanged was added first.
        /// </summary>
        protected virtual void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (_TreeFocusedNodeChanged != null)
                _TreeFocusedNodeChanged(sender, (DevExpress.XtraTreeList.FocusedNodeChangedEventArgs)e);
        }
        /// <summary>
        /// Virtual, and subscribed in the constructor, so overrides also run on every focus change.
        /// </summary>
        protected virtual void FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // CurrBudgetBook follows the focused node and is null when nothing is focused.
            if (e.Node == null)
                _CurrBudgetBook = null;
            else
                _CurrBudgetBook = (this.BizObject as BudgetBookInfoListBiz)[e.Node.Id];
            SetActionState();
        }
        #endregion
        #region Implmentation of the abstract functions
        /// <summary>
        /// Called after BizObject changes and after an import. Until it runs, the tree keeps
        /// showing the previous data source.
        /// </summary>
        public override void Rebind()
        {
            // With no business object, an empty string is bound, so the tree shows no rows.
            if (this.BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = this.BizObject;
            // The tree is pointed at the binding source again after its DataSource changes.
            treeList1.DataSource = bindingSource1;
            // Every node is expanded after each rebind.
            treeList1.ExpandAll();
        }
        #endregion
        #region 下拉导入菜单
        /// <summary>
        /// 从配置文件中读取菜单项
        /// </summary>
        public void AddDropMenu()
        {
            // New popup on every call. It replaces the previous one only when Import.xml loads.
            DevExpress.Utils.Menu.DXPopupMenu pop1 = new DevExpress.Utils.Menu.DXPopupMenu();
            // Import.xml is read from the application folder. Each ImportInfo element gives Name
            // as the caption, ID as the tag and Flag. Attributes that are missing become empty
            // strings.
            string configFile = "Import.xml";
            string path = Application.StartupPath + "\\" + configFile;
            try
            {
                //加载配置文件
                XDocument doc = XDocument.Load(path);
                // Descendants finds ImportInfo elements at any depth, in document order, which
                // also becomes the menu order.
                IEnumerable<XElement> elements = from c in doc.Descendants("ImportInfo") select c;
                NewDXMenuItem menuitem;
                foreach (XElement item in elements)
                {
                    menuitem = new NewDXMenuItem();
                    menuitem.Caption = GetAttributeValue(item, "Name");
                    menuitem.Tag = GetAttributeValue(item, "ID");
                    // Flag is kept as text. MenuClick parses it, so a bad value only fails when
                    // the item is clicked.
                    menuitem.Flag = GetAttributeValue(item, "Flag");
                    menuitem.Click += new EventHandler(MenuClick);
                    pop1.Items.Add(menuitem);
                }
                // The popup is attached only after every element has been read, so a parse error
                // leaves the button without a drop-down.
                btnSelect_Add.DropDownControl = pop1;
            }
            catch (Exception)
            {
                // A missing or malformed Import.xml turns the button into a plain 24-pixel button
                // with no arrow, so only the TPS file import remains.
                btnSelect_Add.AllowDrop = false;
                btnSelect_Add.ShowArrowButton = false;
                btnSelect_Add.Width = 24;
            }
        }
        /// <summary>
        /// Helper for AddDropMenu. It never returns null, so callers can use the result without a
        /// check.
        /// </summary>
        public string GetAttributeValue(XElement xe, string value)
        {
            string attributeValue = string.Empty;
            // Returns an empty string when the element or the attribute is absent.
            if (xe != null && xe.Attribute(value) != null)
            {
                attributeValue = xe.Attribute(value).Value;
            }
            return attributeValue;
        }
        /// <summary>
        /// Handler for every Import.xml popup item. The sender must be a NewDXMenuItem, whose
        /// Caption, Flag and target node drive the import.
        /// </summary>
        public void MenuClick(object sender, EventArgs e)
        {
            // Import is refused when no node is focused or the node is an entity-project node.
            if (CurrBudgetBook == null || CurrBudgetBook.BudgetType == "实体工程")
            { MessageBox.Show(this, "请选择预算节点", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // Import only goes into an empty node. Any bill, measure or other item already present
            // blocks it.
            if (CurrBudgetBook.ProjectAmountList.Count != 0 || CurrBudgetBook.ProjectCSList.Count != 0 || CurrBudgetBook.ProjectOtherList.Count != 0)
            { MessageBox.Show(this, "该节点数据已存在，请新建空预算节点", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            try
            {
                // Flag comes from the Import.xml entry. Every exception in this block, including
                // ones thrown by the import itself, shows the same Flag message.
                int importFlag = int.Parse((sender as NewDXMenuItem).Flag);
                BudgetBookInfo book = null;
                // The menu caption picks the reader. Captions containing this marker go to
                // ImportFromFileEx; all others go to ImportFromFile.
                if (!(sender as NewDXMenuItem).Caption.Contains("广联达"))
                    book = ImportDataCommon.ImportFromFile((sender as NewDXMenuItem).Caption, importFlag); //预算导入PMPM格式
                else
                    book = ImportDataCommon.ImportFromFileEx((sender as NewDXMenuItem).Caption, importFlag); //预算导入广联达格式2008带费用文件
                // A null result, for example from a cancelled import, leaves the node unchanged.
                if (book != null)
                {
                    SetBudgetBook(book);
                    // The rebind comes before the refresh, so the tree reads the filled lists.
                    Rebind();
                    treeList1.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("配置文件中Flag属性值非法。");
                return;
            }
        }
        /// <summary>
        /// Copies an imported book into the focused node. ProjectTotalFeeList needs at least five
        /// entries: 0 bill items, 1 measures, 2 other items, 3 and 4 copied as they are.
        /// </summary>
        public void SetBudgetBook(BudgetBookInfo bookinfo)
        {
            // The three item lists are replaced by the imported ones. They are not merged, which
            // fits the caller's rule that the node must be empty.
            CurrBudgetBook.ProjectAmountList = bookinfo.ProjectAmountList;
            CurrBudgetBook.ProjectCSList = bookinfo.ProjectCSList;
            CurrBudgetBook.ProjectOtherList = bookinfo.ProjectOtherList;
            CurrBudgetBook.Name = bookinfo.Name;
            CurrBudgetBook.Code = bookinfo.Code;
            // Entries 0 to 2 take each imported list's ContractMoney. For example, a bill list
            // worth 800 sets entry 0 to 800.
            CurrBudgetBook.ProjectTotalFeeList[0].TotalPrice = bookinfo.ProjectAmountList.ContractMoney;
            CurrBudgetBook.ProjectTotalFeeList[1].TotalPrice = bookinfo.ProjectCSList.ContractMoney;
            CurrBudgetBook.ProjectTotalFeeList[2].TotalPrice = bookinfo.ProjectOtherList.ContractMoney;
            CurrBudgetBook.ProjectTotalFeeList[3].TotalPrice = bookinfo.ProjectTotalFeeList[3].TotalPrice;
            CurrBudgetBook.ProjectTotalFeeList[4].TotalPrice = bookinfo.ProjectTotalFeeList[4].TotalPrice;
            // Money is recomputed from the fee list. If it differs from the imported book's Money,
            // the original value is kept in Memo so the user can reconcile it.
            CurrBudgetBook.Money = CurrBudgetBook.ProjectTotalFeeList.ContractMoney;
            if (CurrBudgetBook.Money != bookinfo.Money)
            {
                // For example, if the imported Money is 1000 and the recomputed sum is 999.5,
                // Money becomes 999.5 and Memo records 1000.
                CurrBudgetBook.Memo = "预算书原值与导入重算值不等，原值为" + bookinfo.Money + "，请手动找平！！！";
            }
        }
        /// <summary>
        /// Runs from the button's main click and from the menu's TPS import item. The TPS file is
        /// opened as a Jet database, and fee totals, bill items, measure items and other items are
        /// read into the focused book.
        /// </summary>
        private void btnSelect_Add_Click(object sender, EventArgs e)
        {
            //文件选择
            if (CurrBudgetBook == null || CurrBudgetBook.BudgetType == "实体工程")
            { MessageBox.Show("请指定预算节点", "错误！"); return; }
            if (CurrBudgetBook.ProjectAmountList.Count != 0 || CurrBudgetBook.ProjectCSList.Count != 0 || CurrBudgetBook.ProjectOtherList.Count != 0)
            {
                MessageBox.Show("该节点数据已存在，请新建节点。");
                return;
            }
            // This replaces the designer filter, so only TPS files can be picked.
            openFileDialog1.Filter = "PMPM预算导入格式(*.TPS)|*.TPS";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                try
                {
                    // The book's existing data is loaded before the file is read, so the lists
                    // being appended to are the book's own.
                    CurrBudgetBook.LoadData();
                    // The chosen file path is the Jet data source, so the TPS file must be
                    // readable as an Access database.
                    string myConnection = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + filename;
                    System.Data.OleDb.OleDbConnection oleDbCon = new System.Data.OleDb.OleDbConnection(myConnection);
                    oleDbCon.Open();
                    string SQLTEXT = " SELECT * FROM 工程属性表   ";
                    System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    // SafeDataReader reads columns by name, so each GetDouble and GetString below
                    // depends on the table's column names.
                    SafeDataReader dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    // List-changed events are switched off while the totals are filled and
                    // switched back on afterwards, so bound views are not refreshed once per row.
                    CurrBudgetBook.ProjectTotalFeeList.RaiseListChangedEvents = false;
                    // Every row overwrites entries 0 to 2, so with several rows the last one wins.
                    while (dr.Read())
                    {
                        CurrBudgetBook.ProjectTotalFeeList[0].TotalPrice = dr.GetDouble("FBFXF");
                        CurrBudgetBook.ProjectTotalFeeList[1].TotalPrice = dr.GetDouble("CSXMF");
                        CurrBudgetBook.ProjectTotalFeeList[2].TotalPrice = dr.GetDouble("QTXMF");
                    }

                    // GF and SJ are summed over all single-project rows into fee entries 3 and 4.
                    SQLTEXT = " SELECT Sum(GFFARE) as GF,Sum(SJFARE) AS SJ FROM 单项工程信息表   ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    // The Sum query returns one row, which fills entries 3 and 4.
                    while (dr.Read())
                    {
                        CurrBudgetBook.ProjectTotalFeeList[3].TotalPrice = dr.GetDouble("GF");
                        CurrBudgetBook.ProjectTotalFeeList[4].TotalPrice = dr.GetDouble("SJ");
                    }
                    CurrBudgetBook.ProjectTotalFeeList.RaiseListChangedEvents = true;
                    //导入实体工程
                    SQLTEXT = "SELECT distinct a.* from 单项工程信息表 a, 分部分项工程量清单表 b   where a.MC<>'a' and   left( b.plsx,len(a.plsx))=a.plsx  order by a.PLSX ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    // Each row here is a parent section. DISTINCT with the prefix join keeps only
                    // sections whose PLSX starts at least one bill row's PLSX. ORDER BY PLSX adds
                    // each parent before its children.
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    // Events stay off across both the section loop and the bill loop. They are
                    // switched back on after both have run.
                    CurrBudgetBook.ProjectAmountList.RaiseListChangedEvents = false;
                    while (dr.Read())
                    {
                        // Section rows get Flag 0 and carry only code, name and keys. Bill rows
                        // below get Flag 1 with quantities and money.
                        ProjectAmountItem item = new ProjectAmountItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        // Tree keys are built from the book's Wbs. With book Wbs "10001.1" and
                        // PLSX "2.3", Wbs is "10001.1.2.3" and Pwbs is "10001.1.2". With PLSX "2",
                        // Pwbs is the book's own Wbs. A dot at position 0 counts as no dot.
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        // LastIndexOf finds the final dot. With PLSX "2.3.4", Pwbs becomes the
                        // book Wbs plus ".2.3".
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        item.Flag = 0;
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectAmountList.Add(item);
                    }
                    // Every bill row is read, ordered by PLSX, and keyed the same way as its
                    // parent sections.
                    SQLTEXT = "SELECT * from  分部分项工程量清单表  order by PLSX ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    while (dr.Read())
                    {
                        ProjectAmountItem item = new ProjectAmountItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        item.Flag = 1;
                        // GCL is the quantity. DJ is normally the unit price, and HJ the total.
                        item.Amount = dr.GetDouble("GCL");
                        // When both quantity and unit price are zero, the price comes from QTFHJ
                        // instead of DJ.
                        if (dr.GetDouble("GCL") == 0 && dr.GetDouble("DJ") == 0)
                            item.Price = dr.GetDouble("QTFHJ");
                        else
                            item.Price = dr.GetDouble("DJ");
                        // The total is read as stored. It is not computed as Amount times Price.
                        item.TotalPrice = dr.GetDouble("HJ");
                        item.Units = dr.GetString("DW");
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectAmountList.Add(item);
                    }
                    CurrBudgetBook.ProjectAmountList.RaiseListChangedEvents = true;
                    // The first total-fee entry is recomputed from the imported bill items, so the
                    // value read from the project table is overwritten here.
                    CurrBudgetBook.ProjectTotalFeeList[0].TotalPrice = CurrBudgetBook.ProjectAmountList.ContractMoney;//更新工程总金额

                    //导入措施项目
                    SQLTEXT = "SELECT distinct a.* from 单项工程信息表 a, 措施项目表 b   where a.MC<>'a' and  left( b.plsx,len(a.plsx))=a.plsx  order by a.PLSX ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    // Measure items follow the same two-pass pattern: sections first, then every
                    // measure row.
                    CurrBudgetBook.ProjectCSList.RaiseListChangedEvents = false;
                    while (dr.Read())
                    {
                        ProjectCSItem item = new ProjectCSItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        item.Flag = 0;
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectCSList.Add(item);
                    }
                    SQLTEXT = "SELECT * from  措施项目表  order by PLSX ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    while (dr.Read())
                    {
                        ProjectCSItem item = new ProjectCSItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        item.Flag = 1;
                        item.Amount = dr.GetDouble("GCL");
                        // Unlike bill rows, the measure price is always DJ, with no QTFHJ
                        // fallback.
                        item.Price = dr.GetDouble("DJ");
                        item.TotalPrice = dr.GetDouble("HJ");
                        item.Units = dr.GetString("DW");
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectCSList.Add(item);
                    }
                    // Fee entry 1 is recomputed from the imported measure items before list events
                    // are switched back on.
                    CurrBudgetBook.ProjectTotalFeeList[1].TotalPrice = CurrBudgetBook.ProjectCSList.ContractMoney;
                    CurrBudgetBook.ProjectCSList.RaiseListChangedEvents = true;
                    //导入其它项目
                    SQLTEXT = "SELECT distinct a.* from 单项工程信息表 a, 其它项目表 b   where a.MC<>'a' and   left( b.plsx,len(a.plsx))=a.plsx   order by a.PLSX ";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    // Other items use the same section pass, but no Flag is set on them.
                    CurrBudgetBook.ProjectOtherList.RaiseListChangedEvents = false;
                    while (dr.Read())
                    {
                        ProjectOtherItem item = new ProjectOtherItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectOtherList.Add(item);
                    }
                    SQLTEXT = "SELECT * from  其它项目表  order by PLSX";
                    oleDbCommand = new System.Data.OleDb.OleDbCommand(SQLTEXT, oleDbCon);
                    dr = new SafeDataReader(oleDbCommand.ExecuteReader());
                    while (dr.Read())
                    {
                        ProjectOtherItem item = new ProjectOtherItem();
                        item.Id = Guid.NewGuid().ToString();
                        item.Code = dr.GetString("BM");
                        item.Name = dr.GetString("MC");
                        item.Wbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX");
                        if (dr.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = CurrBudgetBook.Wbs + "." + dr.GetString("PLSX").Substring(0, dr.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = CurrBudgetBook.Wbs;
                        // Other-item rows carry only a total, read from HJ. Fee entry 2 keeps the
                        // QTXMF value read earlier.
                        item.TotalPrice = dr.GetDouble("HJ");
                        item.DoMarkAsChild();
                        item.DoMarkAsNew();
                        CurrBudgetBook.ProjectOtherList.Add(item);
                    }
                    CurrBudgetBook.ProjectOtherList.RaiseListChangedEvents = true;
                    // After the connection closes, the parent form is rebound. The parent must
                    // implement IRebind, or the cast yields null and the call throws.
                    oleDbCon.Close();
                    (this.ParentForm as IRebind).Rebind();
                }
                catch (Exception ex)
                {
                    // Any failure while reading the file is rethrown as a new exception that wraps
                    // the full original text. The connection is not closed on this path.
                    throw (new Exception("连接本地MDB数据库发生错误：" + ex.ToString()));

                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The current-item change of the binding source is forwarded to the base's data-changed
        /// notification.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Custom drawing for two cases: italics for changed non-entity money, and red text for a
        /// negative ProfitRate cell. All other cells use the default drawing.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // A non-entity node whose Money differs from OriginalMoney is drawn in italics.
                // Cast failures in this handler are swallowed, so unbound or null fields just draw
                // normally.
                if ((double)e.Node.GetValue("OriginalMoney") != (double)e.Node.GetValue("Money") && (string)e.Node.GetValue("BudgetType") != "实体工程")
                {
                    e.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Italic);
                }
                double d;
                // Only ProfitRate cells go on to the colour check. Every other column returns
                // after the italic check.
                if (e.Column.FieldName == "ProfitRate")
                    d = (double)e.CellValue;
                else
                    return;
                // A negative profit rate is drawn in red, and the default drawing is skipped.
                if (d < 0)
                {
                    Brush brush;
                    //（主要颜色文字）
                    brush = Brushes.Red;
                    Rectangle r = e.Bounds;
                    //画文字
                    e.Appearance.DrawString(e.Cache, e.CellText, r, brush);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeList1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Both footers draw a list-level total taken from the business object, not a sum of the
        /// visible rows.
        /// </summary>
        private void treeList1_CustomDrawFooterCell(object sender, CustomDrawFooterCellEventArgs e)
        {
            // The Money and Money1 footers show the list-level ContractMoney and SubjectMoney
            // instead of the column summaries.
            if (e.Column.FieldName == "Money" && BizObject != null)
            {
                Rectangle r = e.Bounds;
                // The business object must implement IContractMoney for the Money footer, and
                // ISubjectMoney for the Money1 footer.
                e.Appearance.DrawString(e.Cache, (BizObject as IContractMoney).ContractMoney.ToString(), r);
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Money1" && BizObject != null)
            {
                Rectangle r = e.Bounds;
                e.Appearance.DrawString(e.Cache, (BizObject as ISubjectMoney).SubjectMoney.ToString(), r);
                e.Handled = true;
            }
        }

        /// <summary>
        /// IExport implementation. It writes the tree as shown, with its columns and expanded
        /// nodes, to an Excel .xls file.
        /// </summary>
        public virtual bool Export()
        {
            // The user picks a path. The dialog helper returns an empty string on cancel, which
            // the check below tests.
            string file = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path means the dialog was cancelled. True is returned either way.
            if(file!="")
           this.treeList1.ExportToXls(file);
           return true;
        }
    }
}
