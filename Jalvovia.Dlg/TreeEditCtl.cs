/*
 * Extends the generic tree control with directory-style editing for an EditTreeList. A right-click
 * menu and a top toolbar offer commands to expand or collapse, add sibling and child directories,
 * rename, delete and export. Several commands can be reached from both the menu and the toolbar,
 * and both handlers forward to the same method, such as DoChangeName, DoDeleteDir or DoOutput.
 * Setting PrjId loads that module's list through EditTreeList<T,C>.Get and assigns it to
 * Bizobject, which rebinds the tree, and then calls SetContextMenuState, which also runs each time
 * the menu opens. The tree also draws row numbers in its indicator column and picks node images
 * from the shared ImageListUnion list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Jalvovia.Core;
using Jalvovia.Core.Interface;

using Csla;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 带右击目录编辑
    /// </summary>
    public partial class TreeEditCtl<T,C> : TreeBEditCtl<T,C>, ISelect<C>, IExecute, IPrj
        where T : EditTreeList<T,C>
        where C : EditTreeChildItem<C>
    {
        /// <summary>
        /// Built in code by InitContextMenu rather than by a designer; the fields are protected so
        /// subclasses can add or adjust items.
        /// </summary>
        protected ContextMenuStrip contextMenuStrip;
        protected ToolStripMenuItem tMenuCollapse;
        protected ToolStripMenuItem tMenuAddDir;
        protected ToolStripMenuItem tMenuAddSubDir;
        protected ToolStripMenuItem tMenuRename;
        
        protected ToolStripMenuItem tMenuDeleteDir;
        protected ToolStripMenuItem tMenuOutput;
        /// <summary>
        /// Stays null unless the login check in InitContextMenu passes.
        /// </summary>
        private ToolStripMenuItem menuItemCopyID;

        /// <summary>
        /// Hosts bar2 as a toolbar docked at the top through barDockControlTop.
        /// </summary>
        protected DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        protected DevExpress.XtraBars.Bar bar2;
        protected DevExpress.XtraBars.BarButtonItem barBtnAddClass;
        protected DevExpress.XtraBars.BarButtonItem barBtnAddSubClass;
        protected DevExpress.XtraBars.BarButtonItem barBtnDelClass;
        protected DevExpress.XtraBars.BarButtonItem barBtnRenameClass;


        protected string _PrjID = string.Empty;
        protected string _PrjName = string.Empty;

        /// <summary>
        /// Passes a null list to the base class, so the tree stays empty until PrjId or Bizobject
        /// supplies a list. The base constructor has already run InitializeComponent, so treeList1
        /// exists by the time InitContextMenu uses it.
        /// </summary>
        public TreeEditCtl()
            : base(default(T))
        {
            InitContextMenu();

            //添加行指示器
            treeList1.OptionsView.ShowIndicator = true;
            // The 35-pixel indicator column leaves room for the row numbers drawn by
            // treeList1_CustomDrawNodeIndicator.
            treeList1.IndicatorWidth = 35;

            treeList1.CustomDrawNodeIndicator += new CustomDrawNodeIndicatorEventHandler(treeList1_CustomDrawNodeIndicator);
        }

        public TreeEditCtl(T list)
            : base(list)
        {
            InitContextMenu();
            Bizobject = list;

            //添加行指示器
            treeList1.OptionsView.ShowIndicator = true;
            treeList1.IndicatorWidth = 35;

            treeList1.CustomDrawNodeIndicator += new CustomDrawNodeIndicatorEventHandler(treeList1_CustomDrawNodeIndicator);
        }
        /// <summary>
        /// 初始右击菜单
        /// </summary>
        protected virtual void  InitContextMenu()
        {
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.tMenuCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuAddDir = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuAddSubDir = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuRename = new System.Windows.Forms.ToolStripMenuItem();
            
            this.tMenuDeleteDir = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuOutput = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip.SuspendLayout();

            treeList1.ContextMenuStrip = contextMenuStrip;
            // Menu item states are recalculated every time the menu is about to open, so they
            // follow the node that is focused at that moment.
            this.treeList1.ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);

            // Sets the order of the menu items as the user sees them, from top to bottom.
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuCollapse,
            this.tMenuAddDir,
            this.tMenuAddSubDir,
            this.tMenuRename,
            this.tMenuDeleteDir,
            this.tMenuOutput});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 114);
            // 
            // tMenuCollapse
            // 
            this.tMenuCollapse.Name = "tMenuAddDir";
            this.tMenuCollapse.Size = new System.Drawing.Size(152, 22);
            this.tMenuCollapse.Text = "展开或收缩";
            this.tMenuCollapse.Click += new System.EventHandler(this.tMenuCollapse_Click);
            // 
            // tMenuAddDir
            // 
            this.tMenuAddDir.Name = "tMenuAddDir";
            this.tMenuAddDir.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddDir.Text = "增加同级目录";
            this.tMenuAddDir.Click += new System.EventHandler(this.tMenuAddDir_Click);
            // 
            // tMenuAddSubDir
            // 
            this.tMenuAddSubDir.Name = "tMenuAddSubDir";
            this.tMenuAddSubDir.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddSubDir.Text = "增加子级目录";
            this.tMenuAddSubDir.Click += new System.EventHandler(this.tMenuAddSubDir_Click);
            // 
            // tMenuRename
            // 
            this.tMenuRename.Name = "tMenuRename";
            this.tMenuRename.Size = new System.Drawing.Size(152, 22);
            this.tMenuRename.Text = "重命名";
            this.tMenuRename.Click += new System.EventHandler(this.tMenuRename_Click);
            // 
            // tMenuDeleteDir
            // 
            this.tMenuDeleteDir.Name = "tMenuDeleteDir";
            this.tMenuDeleteDir.Size = new System.Drawing.Size(152, 22);
            this.tMenuDeleteDir.Text = "删除目录";
            this.tMenuDeleteDir.Click += new System.EventHandler(this.tMenuDeleteDir_Click);

            this.tMenuOutput.Name = "tMenuDeleteDir";
            this.tMenuOutput.Size = new System.Drawing.Size(152, 22);
            this.tMenuOutput.Text = "输出...";
            this.tMenuOutput.Click += new System.EventHandler(this.tMenuOutput_Click);

            #region for collect module guid
            // The Copy ID item is added only for one particular login id, compared without regard
            // to case. This line requires the current identity to be a
            // Platform.Security.CIdentity.
            if ((Csla.ApplicationContext.User.Identity as Platform.Security.CIdentity).LoginId.Equals("kfz", StringComparison.CurrentCultureIgnoreCase))
            {
                this.menuItemCopyID = new ToolStripMenuItem();
                this.menuItemCopyID.Name = "menuItemCopyID";
                this.menuItemCopyID.Size = new System.Drawing.Size(120, 22);
                this.menuItemCopyID.Text = "Copy ID";
                this.menuItemCopyID.Click +=
                    new EventHandler(
                    delegate(object sender, EventArgs e)
                    {
                        // Copies the loaded list's Id to the clipboard as Unicode text, so
                        // Bizobject must be set when the item is clicked.
                        Clipboard.SetData(DataFormats.UnicodeText, this.Bizobject.Id);
                    }
                );
                this.contextMenuStrip.Items.Add(this.menuItemCopyID);
            }
            #endregion
            contextMenuStrip.ResumeLayout(false);

            //增加这两行代码，不然没有树左侧符号
            treeList1.GetStateImage += new GetStateImageEventHandler(treeList1_GetStateImage);
                
            // Node images are indices into this shared ImageList1; the bar buttons use the same
            // list.
            treeList1.StateImageList = ImageListUnion.GetInstance().ImageList1;
        
        

        // The toolbar is built in code after the context menu; its buttons duplicate several menu
        // commands.
        this.barManager1 = new DevExpress.XtraBars.BarManager();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.bar2 = new DevExpress.XtraBars.Bar();
        this.barBtnAddClass = new DevExpress.XtraBars.BarButtonItem();
        this.barBtnAddSubClass = new DevExpress.XtraBars.BarButtonItem();
        this.barBtnDelClass = new DevExpress.XtraBars.BarButtonItem();
        this.barBtnRenameClass = new DevExpress.XtraBars.BarButtonItem();


        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();

        // The dock control must be in Controls for bar2 to dock along the top edge above the tree.
        this.Controls.Add(this.barDockControlTop);
        // 
        // barManager1
        // 

        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
        this.barManager1.DockControls.Add(this.barDockControlTop);
        // Binds the bar manager to this control so its bars dock inside it.
        this.barManager1.Form = this;
        this.barManager1.Images = ImageListUnion.GetInstance().ImageList1;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnAddClass,
            this.barBtnAddSubClass,
            this.barBtnDelClass,
            this.barBtnRenameClass});
        // MaxItemId stays above the Ids 1–4 assigned below, so the bar manager does not hand those
        // Ids out again.
        this.barManager1.MaxItemId = 6;
        // Making bar2 the main menu, together with UseWholeRow, lets it span the full width of the
        // control.
        this.barManager1.MainMenu = this.bar2;
        // 
        // bar2
        // 
        this.bar2.BarName = "Main menu";
        this.bar2.Appearance.Options.UseBackColor = true;
        this.bar2.Appearance.Options.UseBorderColor = true;
        this.bar2.Appearance.Options.UseFont = true;
        this.bar2.Appearance.Options.UseForeColor = true;
        this.bar2.Appearance.Options.UseImage = true;
        this.bar2.Appearance.Options.UseTextOptions = true;
        this.bar2.DockCol = 0;
        this.bar2.DockRow = 0;
        this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.bar2.FloatLocation = new System.Drawing.Point(54, 168);
        this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAddClass, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAddSubClass, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDelClass , DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnRenameClass , DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});

        this.bar2.OptionsBar.MultiLine = true;
        this.bar2.OptionsBar.DisableClose = true;
        this.bar2.OptionsBar.DisableCustomization = true;
        this.bar2.OptionsBar.UseWholeRow = true;
        this.bar2.Text = "Main menu";
        // 
        // barBtnAddClass
        // 
        this.barBtnAddClass.Caption = Appconfig.GetMessage("MSG0203"); //"增加分类";
        this.barBtnAddClass.CategoryGuid = new System.Guid("2fa5946d-eee6-448c-bda6-62ec024c0c0c");
        this.barBtnAddClass.Description = "添加字典目录";
        this.barBtnAddClass.Id = 1;
        // ImageIndex values point into the ImageList1 assigned to barManager1.Images.
        this.barBtnAddClass.ImageIndex = 2;
        this.barBtnAddClass.Name = "barBtnAddClass";
        this.barBtnAddClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddClass_ItemClick);
        // 
        // barBtnAddSubClass
        // 
        this.barBtnAddSubClass.Caption = Appconfig.GetMessage("MSG3840");//"增加子类";
        this.barBtnAddSubClass.CategoryGuid = new System.Guid("2fa5946d-eee6-458c-bda6-62ec024c0c0c");
        this.barBtnAddSubClass.Id = 2;
        this.barBtnAddSubClass.ImageIndex = 6;
        this.barBtnAddSubClass.Name = "barBtnAddSubClass";
        this.barBtnAddSubClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddSubClass_ItemClick);
        // 
        // barBtnDelClass
        // 
        this.barBtnDelClass.Caption = Appconfig.GetMessage("MSG3620");//"删除";
        this.barBtnDelClass.CategoryGuid = new System.Guid("2fa5946d-eee6-498c-bda6-62ec024c0c0c");
        this.barBtnDelClass.Id = 3;
        this.barBtnDelClass.ImageIndex = 3;
        this.barBtnDelClass.Name = "barBtnDelClass";
        this.barBtnDelClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDelClass_ItemClick);
        // 
        // barBtnRenameClass
        // 
        this.barBtnRenameClass.Caption = Appconfig.GetMessage("MSG3437");//"重命名";
        this.barBtnRenameClass.CategoryGuid = new System.Guid("2fa5946d-e1e6-448c-bda6-62ec024c0c0c");
        this.barBtnRenameClass.Id = 4;
        this.barBtnRenameClass.ImageIndex = 5;
        this.barBtnRenameClass.Name = "barBtnRenameClass";
        this.barBtnRenameClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRenameClass_ItemClick);

                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        }

        #region 模块ID
        /// <summary>
        /// 模块ID
        /// </summary>
        public virtual string PrjId
        {
            get
            { return _PrjID; }
            set
            {
                // Setting the same id again does nothing, so the list is not reloaded. A non-empty
                // id loads the module's list, while an empty or null id clears the tree.
                if (value != _PrjID)
                {
                    _PrjID = value;
                    if (!string.IsNullOrEmpty(_PrjID))
                    {
                        //取得设置
                        Bizobject = EditTreeList<T, C>.Get(_PrjID);
                    }
                    else
                        Bizobject = null;

                    #region CanNew,CanModify,CanDelete
                    // Runs after Bizobject changes so the menu state matches the newly loaded
                    // list, or the lack of one.
                    SetContextMenuState();
                    #endregion
                }
            }
        }
        #endregion

        #region 模块名称
        /// <summary>
        /// 模块名称
        /// </summary>
        public virtual string PrjName
        {
            get
            { return _PrjName; }
            set
            { _PrjName = value; }
        }
        #endregion
        #region 模块 代码
        private string _PrjCode = string.Empty;
        /// <summary>
        /// 设置 获取 模块的 代码 
        /// </summary>
        public virtual string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }
        #endregion

        #region 自定义右击菜单单击事件

        #region 获取节点图片事件

        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Parent nodes get image 25 when expanded and 0 when collapsed; leaves, including
            // newly added nodes, get 26.
            if (e.Node.HasChildren)
                e.NodeImageIndex = (e.Node.Expanded) ? 25 : 0;
            else
                e.NodeImageIndex = 26;//新增节点也标记这个图
        }
        #endregion

        #region 展开收缩下级目录
        private void barBtnExpand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetNodesExpanded();
        }

        private void SetNodesExpanded()
        {
            // Toggles the view: an expanded focused node collapses by itself, while a collapsed
            // one expands with all its descendants. A focused node must exist.
            if (treeList1.FocusedNode.Expanded)
                treeList1.FocusedNode.Expanded = false;
            else
                treeList1.FocusedNode.ExpandAll();
        }

        private void tMenuCollapse_Click(object sender, EventArgs e)
        {
            SetNodesExpanded();
        }
        #endregion

        #region 重命名刷新树
        private void barBtnRenameClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoChangeName();
        }

        private void tMenuRename_Click(object sender, EventArgs e)
        {
            DoChangeName();
        }

        #endregion

        #region 菜单弹出时动态设置菜单状态
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            SetContextMenuState();
        }
        #endregion
        #endregion
        #region 权限控制
		/// <summary>
		/// 表示可用自动准备一个新类别
		/// </summary>
        private bool _CanNew = true;
        /// <summary>
        /// Both flags default to true and can be set by callers.
        /// </summary>
        public bool CanNew
        {
            get { return _CanNew; }
            set { _CanNew = value; }
        }


        /// <summary>
        /// 表示可用修改类别
        /// </summary>
        private bool _CanModify = true;
        public bool CanModify
        {
            get { return _CanModify; }
            set { _CanModify = value; }
        }
        #endregion

        #region 菜单类别处理操作
        private void barBtnDelClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoDeleteDir();
        }
        private void tMenuDeleteDir_Click(object sender, EventArgs e)
        {
            DoDeleteDir();
        }
        #endregion

        void treeList1_CustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList treeList1 = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.Utils.Drawing.IndicatorObjectInfoArgs ee = e.ObjectArgs as DevExpress.Utils.Drawing.IndicatorObjectInfoArgs;
            if (ee != null)
            {
                // Visible indexes start at 0, so adding 1 numbers the first visible row 1; the
                // numbering follows what is currently expanded.
                int rowNumber = treeList1.GetVisibleIndexByNode(e.Node) + 1;
                ee.DisplayText = rowNumber.ToString();
            }
            //不加载树节点图片
            e.ImageIndex = -1;
        }
        #region 输出文件
        private void barBtnOutputClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOutput();
        }
        private void tMenuOutput_Click(object sender, EventArgs e)
        {
            DoOutput();
        }
        #endregion 
        /// <summary>
        /// 输出文件
        /// </summary>
        /// <returns></returns>
        public virtual bool DoOutput()
        {
            // Returns true even when the user cancels the save dialog, because ExportTo reports no
            // result.
            ExportTo("Microsoft Excel file", "XLS Files|*.xls", "XLS");
            return true;
        }
    }
}
