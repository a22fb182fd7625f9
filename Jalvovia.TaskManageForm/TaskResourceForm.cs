/*
 * Lets the user maintain a tree of resource categories and the resource items filed under each
 * one. The constructor builds the grid columns from TaskInfoEx and creates the category tree
 * (TreeCtrl), which it fills once from ResourceDirListEx.Get(). Each time the focused tree node
 * changes, RefreashDate loads that category's TaskInfoListEx into List. Rebind then binds List to
 * the grid through bindingSource1, and SetActionState enables or disables the buttons and menu
 * entries. Toolbar buttons and the two context menus call the same shared methods. Each add,
 * rename, edit or delete sets the state flags on one business object and calls Save on it straight
 * away; the search box rebuilds the grid filter through SetFilter.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseForm;
#region 命名空间
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Csla;
using Jalvovia.TaskManageBiz;
using Jalvovia.Core;
using DevExpress.XtraTreeList.Nodes;
#endregion
namespace Jalvovia.TaskManageForm
{
    /// <summary>
    /// 物资库信息设置
    /// </summary>
    public class TaskResourceForm : Jalvovia.BaseForm.BaseModifyFormEx
    {
        /// <summary>
        /// Owns the single toolbar bar1 and every bar item. Items pick their images from imageList1
        /// by index, so reordering that image list changes the toolbar icons.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Links appear left to right: the four category actions, then the three item actions (the
        /// true flag on btnAddDic starts a new group), then Close and the 150-pixel search box.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddSubClass;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddClass;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnSaVe;
        private DevExpress.XtraBars.BarLargeButtonItem btnDel;
        private DevExpress.XtraBars.BarLargeButtonItem btnReName;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnEditDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelDic;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Jalvovia.BaseForm.SplitContainerEx splitContainerEx1;
        /// <summary>
        /// Shows List through bindingSource1. gridView1 is set non-editable, so items are changed
        /// only through the TaskDataForm dialog.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Right-click menu of the grid. Its three entries call the same methods as btnAddDic,
        /// btnEditDic and btnDelDic, and SetActionState enables them in step with those buttons.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsAddDic;
        private System.Windows.Forms.ToolStripMenuItem tsEditDic;
        private System.Windows.Forms.ToolStripMenuItem tsDelDic;
        /// <summary>
        /// Sits between List and the grid. Rebind changes only its DataSource, so the grid and its
        /// columns stay in place when a new category is loaded.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        /// <summary>
        /// State images for tree nodes. treeList1_GetStateImage picks indexes 0 to 4 from this
        /// list, so it must keep at least five images in that order.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Right-click menu of the tree. The constructor attaches it to TreeCtrl.treeList1 because
        /// the tree does not exist when InitializeComponent runs.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsbtnAllExpend;
        private System.Windows.Forms.ToolStripMenuItem tsbtnNodeExpend;
        private System.Windows.Forms.ToolStripMenuItem tsBtnAddCalss;
        private System.Windows.Forms.ToolStripMenuItem tsbtnAddSubClass;
        private System.Windows.Forms.ToolStripMenuItem tsBtnDel;
        private System.Windows.Forms.ToolStripMenuItem tsbtnReName;
        private System.Windows.Forms.ToolStripMenuItem tsbtnCopyId;
        private System.Windows.Forms.ToolStripMenuItem tsbtnCollapse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Search box on the toolbar. Its EditValueChanged handler passes the text to SetFilter, so
        /// the grid filters as the user types.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// 类别树控件
        /// </summary>
        public Jalvovia.Dlg.TreeBEditCtl<Jalvovia.TaskManageBiz.ResourceDirListEx, Jalvovia.TaskManageBiz.ResourceDirItemEx> TreeCtrl;

        /// <summary>
        /// Holds the components created with it, such as barManager1, the image lists, both context
        /// menus and bindingSource1, so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form dispose its controls, TreeCtrl included because it is a child of the split
        /// panel.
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
        /// Builds and lays out the designer controls and wires every toolbar, menu, grid and
        /// search-box event to the handlers below. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs bracket the setup so the controls lay out once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskResourceForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAddClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddSubClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnReName = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaVe = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerEx1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsAddDic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEditDic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDelDic = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnAllExpend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnNodeExpend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddCalss = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnAddSubClass = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBtnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnCopyId = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).BeginInit();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddSubClass,
            this.barButtonItem1,
            this.btnAddClass,
            this.btnSaVe,
            this.btnDel,
            this.btnReName,
            this.btnAddDic,
            this.btnEditDic,
            this.btnDelDic,
            this.btnClose,
            this.barEditItem1});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddSubClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddDic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDic),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelDic),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem1, "", true, true, true, 150)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.Text = "Custom 1";
            // 
            // btnAddClass
            // 
            this.btnAddClass.Caption = "增加同级";
            this.btnAddClass.Id = 2;
            this.btnAddClass.LargeImageIndex = 5;
            this.btnAddClass.Name = "btnAddClass";
            this.btnAddClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddClass_ItemClick);
            // 
            // btnAddSubClass
            // 
            this.btnAddSubClass.Caption = "增加子类";
            this.btnAddSubClass.Id = 0;
            this.btnAddSubClass.LargeImageIndex = 4;
            this.btnAddSubClass.Name = "btnAddSubClass";
            this.btnAddSubClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSubClass_ItemClick);
            // 
            // btnReName
            // 
            this.btnReName.Caption = "重命名";
            this.btnReName.Id = 5;
            this.btnReName.LargeImageIndex = 8;
            this.btnReName.Name = "btnReName";
            this.btnReName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReName_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "删除";
            this.btnDel.Id = 4;
            this.btnDel.LargeImageIndex = 2;
            this.btnDel.Name = "btnDel";
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // btnAddDic
            // 
            this.btnAddDic.Caption = "添加资源";
            this.btnAddDic.Id = 6;
            this.btnAddDic.LargeImageIndex = 4;
            this.btnAddDic.Name = "btnAddDic";
            this.btnAddDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDic_ItemClick);
            // 
            // btnEditDic
            // 
            this.btnEditDic.Caption = "修改资源";
            this.btnEditDic.Id = 7;
            this.btnEditDic.LargeImageIndex = 3;
            this.btnEditDic.Name = "btnEditDic";
            this.btnEditDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDic_ItemClick);
            // 
            // btnDelDic
            // 
            this.btnDelDic.Caption = "删除资源";
            this.btnDelDic.Id = 8;
            this.btnDelDic.LargeImageIndex = 2;
            this.btnDelDic.Name = "btnDelDic";
            this.btnDelDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelDic_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Id = 10;
            this.btnClose.ImageIndex = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Description = "可按名称、编码、类别模糊检索";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 11;
            this.barEditItem1.Name = "barEditItem1";
            toolTipItem1.Text = "可按名称、编码、类别模糊检索";
            superToolTip1.Items.Add(toolTipItem1);
            this.barEditItem1.SuperTip = superToolTip1;
            this.barEditItem1.Width = 150;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "close.bmp");
            this.imageList1.Images.SetKeyName(1, "copy.bmp");
            this.imageList1.Images.SetKeyName(2, "del.bmp");
            this.imageList1.Images.SetKeyName(3, "Edit.bmp");
            this.imageList1.Images.SetKeyName(4, "Insert.bmp");
            this.imageList1.Images.SetKeyName(5, "New2.bmp");
            this.imageList1.Images.SetKeyName(6, "refurbish.bmp");
            this.imageList1.Images.SetKeyName(7, "save.bmp");
            this.imageList1.Images.SetKeyName(8, "undo.bmp");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnSaVe
            // 
            this.btnSaVe.Caption = "1111";
            this.btnSaVe.Id = 9;
            this.btnSaVe.Name = "btnSaVe";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerEx1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 46);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(759, 380);
            this.panelControl1.TabIndex = 4;
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx1.Name = "splitContainerEx1";
            this.splitContainerEx1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerEx1.Size = new System.Drawing.Size(759, 380);
            this.splitContainerEx1.SplitterDistance = 199;
            this.splitContainerEx1.SplitterWidth = 6;
            this.splitContainerEx1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(554, 380);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddDic,
            this.toolStripSeparator3,
            this.tsEditDic,
            this.toolStripSeparator4,
            this.tsDelDic});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 82);
            // 
            // tsAddDic
            // 
            this.tsAddDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsAddDic.Name = "tsAddDic";
            this.tsAddDic.Size = new System.Drawing.Size(136, 22);
            this.tsAddDic.Text = "添加资源项";
            this.tsAddDic.Click += new System.EventHandler(this.tsAddDic_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // tsEditDic
            // 
            this.tsEditDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsEditDic.Name = "tsEditDic";
            this.tsEditDic.Size = new System.Drawing.Size(136, 22);
            this.tsEditDic.Text = "编辑资源项";
            this.tsEditDic.Click += new System.EventHandler(this.tsEditDic_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(133, 6);
            // 
            // tsDelDic
            // 
            this.tsDelDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsDelDic.Name = "tsDelDic";
            this.tsDelDic.Size = new System.Drawing.Size(136, 22);
            this.tsDelDic.Text = "删除资源项";
            this.tsDelDic.Click += new System.EventHandler(this.tsDelDic_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "1.gif");
            this.imageList2.Images.SetKeyName(1, "2.gif");
            this.imageList2.Images.SetKeyName(2, "3.gif");
            this.imageList2.Images.SetKeyName(3, "4.gif");
            this.imageList2.Images.SetKeyName(4, "5.gif");
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAllExpend,
            this.tsbtnCollapse,
            this.tsbtnNodeExpend,
            this.toolStripSeparator1,
            this.tsBtnAddCalss,
            this.tsbtnAddSubClass,
            this.tsBtnDel,
            this.toolStripSeparator2,
            this.tsbtnReName,
            this.tsbtnCopyId});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(154, 192);
            // 
            // tsbtnAllExpend
            // 
            this.tsbtnAllExpend.Name = "tsbtnAllExpend";
            this.tsbtnAllExpend.Size = new System.Drawing.Size(153, 22);
            this.tsbtnAllExpend.Text = "全部展开";
            this.tsbtnAllExpend.Click += new System.EventHandler(this.tsbtnAllExpend_Click);
            // 
            // tsbtnCollapse
            // 
            this.tsbtnCollapse.Name = "tsbtnCollapse";
            this.tsbtnCollapse.Size = new System.Drawing.Size(153, 22);
            this.tsbtnCollapse.Text = "全部收合";
            this.tsbtnCollapse.Click += new System.EventHandler(this.tsbtnCollapse_Click);
            // 
            // tsbtnNodeExpend
            // 
            this.tsbtnNodeExpend.Name = "tsbtnNodeExpend";
            this.tsbtnNodeExpend.Size = new System.Drawing.Size(153, 22);
            this.tsbtnNodeExpend.Text = "节点展开/收合";
            this.tsbtnNodeExpend.Click += new System.EventHandler(this.tsbtnNodeExpend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // tsBtnAddCalss
            // 
            this.tsBtnAddCalss.Name = "tsBtnAddCalss";
            this.tsBtnAddCalss.Size = new System.Drawing.Size(153, 22);
            this.tsBtnAddCalss.Text = "增加同级";
            this.tsBtnAddCalss.Click += new System.EventHandler(this.tsBtnAddCalss_Click);
            // 
            // tsbtnAddSubClass
            // 
            this.tsbtnAddSubClass.Name = "tsbtnAddSubClass";
            this.tsbtnAddSubClass.Size = new System.Drawing.Size(153, 22);
            this.tsbtnAddSubClass.Text = "增加子类";
            this.tsbtnAddSubClass.Click += new System.EventHandler(this.tsbtnAddSubClass_Click);
            // 
            // tsBtnDel
            // 
            this.tsBtnDel.Name = "tsBtnDel";
            this.tsBtnDel.Size = new System.Drawing.Size(153, 22);
            this.tsBtnDel.Text = "删除节点";
            this.tsBtnDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // tsbtnReName
            // 
            this.tsbtnReName.Name = "tsbtnReName";
            this.tsbtnReName.Size = new System.Drawing.Size(153, 22);
            this.tsbtnReName.Text = "重命名";
            this.tsbtnReName.Click += new System.EventHandler(this.tsbtnReName_Click);
            // 
            // tsbtnCopyId
            // 
            this.tsbtnCopyId.Name = "tsbtnCopyId";
            this.tsbtnCopyId.Size = new System.Drawing.Size(153, 22);
            this.tsbtnCopyId.Text = "复制ID";
            this.tsbtnCopyId.Click += new System.EventHandler(this.tsbtnCopyId_Click);
            // 
            // TaskResourceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 426);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormCaption = "物资库信息设置";
            this.Name = "TaskResourceForm";
            this.Text = "物资库信息设置";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskResourceForm()
        {
            // Must run first, because the column loop and the tree setup below use gridView1,
            // imageList2, contextMenuStrip2 and splitContainerEx1.
            InitializeComponent();
            // Grid columns are generated from TaskInfoEx, so the loop below only finds columns
            // that type exposes.
            Jalvovia.BaseForm.DevGridAppUtil.InitGridView(this.gridView1, typeof(Jalvovia.TaskManageBiz.TaskInfoEx));
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView1.Columns)
            {
                if (col.FieldName == "Name")
                {
                    // Name is pinned to the left so it stays visible when the grid scrolls
                    // sideways.
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }

                // These four field names are the same ones gridView1_CustomDrawCell checks. Both
                // lists must stay the same: this one formats the number, and that handler blanks a
                // zero.
                if (col.FieldName == "BudgetPrice"
                    || col.FieldName == "CompanyPrice"
                    || col.FieldName == "CompanyPrice1"
                    || col.FieldName == "AvgPrice")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Prices use the n format. For example, 1234.5 shows as 1,234.50 under a
                    // culture that groups by comma.
                    col.DisplayFormat.FormatString = "{0:n}";
                }
            }
            // The tree is created here rather than in InitializeComponent. It must exist before
            // SetActionState, which reads TreeCtrl.Current.
            this.TreeCtrl = new Jalvovia.Dlg.TreeBEditCtl<Jalvovia.TaskManageBiz.ResourceDirListEx, Jalvovia.TaskManageBiz.ResourceDirItemEx>();
            // The tree draws its node icons from imageList2. The image index is not fixed per
            // node; treeList1_GetStateImage chooses it each time a node is painted.
            this.TreeCtrl.treeList1.StateImageList = this.imageList2;
            this.TreeCtrl.treeList1.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(treeList1_GetStateImage);
            // The tree's category list is loaded once, when the form is built.
            this.TreeCtrl.Bizobject = Jalvovia.TaskManageBiz.ResourceDirListEx.Get();
            // Panel1 is the fixed panel of the split container, so when the form is resized the
            // tree keeps its width and the grid takes the change.
            this.splitContainerEx1.Panel1.Controls.Add(this.TreeCtrl);
            this.TreeCtrl.Dock = DockStyle.Fill;
            // Every change of the focused category runs RefreashDate, which reloads the grid from
            // the store.
            this.TreeCtrl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            this.TreeCtrl.treeList1.ContextMenuStrip = this.contextMenuStrip2;
            // Runs before any list is bound to the grid, so the item edit and delete actions start
            // off disabled.
            SetActionState();
        }

        /// <summary>
        /// Sets the state image of each node from whether it has children and whether it is
        /// expanded and focused. For example, a focused, expanded parent gets index 3, and after it
        /// collapses it gets index 2.
        /// </summary>
        void treeList1_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Parent nodes use images 0 to 3: 0 collapsed, 1 expanded, 2 collapsed and focused, 3
            // expanded and focused. Nodes without children always use 4.
            if (e.Node.HasChildren)
            {
                if (e.Node.Expanded)
                {
                    if (e.Node.Focused)
                        e.NodeImageIndex = 3;
                    else
                        e.NodeImageIndex = 1;
                }
                else
                {
                    if (e.Node.Focused)
                        e.NodeImageIndex = 2;
                    else
                        e.NodeImageIndex = 0;
                }
            }
            else
            {
                e.NodeImageIndex = 4;
            }
        }

        /// <summary>
        /// This holds the items of the category loaded last by RefreashDate.
        /// </summary>
        private Jalvovia.TaskManageBiz.TaskInfoListEx _list;
        /// <summary>
        /// 资源信息
        /// </summary>
        public Jalvovia.TaskManageBiz.TaskInfoListEx List
        {
            // A plain field accessor. Setting List does not update the grid; callers follow it
            // with Rebind, as RefreashDate does.
            get { return _list; }
            set { _list = value; }
        }

        /// <summary>
        /// Ignores the event arguments and reads the new category from TreeCtrl.Current inside
        /// RefreashDate.
        /// </summary>
        void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            RefreashDate();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreashDate()
        {
            // With no focused category, nothing is reloaded and the grid keeps its previous list.
            Jalvovia.TaskManageBiz.ResourceDirItemEx item = this.TreeCtrl.Current;
            if (item != null)
            {
                // A TaskInfoListEx with only MID set serves as the criteria, so Get returns the
                // items of the focused category.
                Jalvovia.TaskManageBiz.TaskInfoListEx taskTypeList = new Jalvovia.TaskManageBiz.TaskInfoListEx();
                // MID carries the focused category's Id. AddDicItem writes the same Id into each
                // new item's MID.
                taskTypeList.MID = item.Id;
                // Returns a new list, and the next line puts it in place of the previous one, so
                // items of the previous category never stay mixed in.
                Jalvovia.TaskManageBiz.TaskInfoListEx taskList = Jalvovia.TaskManageBiz.TaskInfoListEx.Get(taskTypeList);
                this.List = taskList;
                // Rebind makes the grid show the new list and re-evaluates the buttons against it.
                this.Rebind();
                // The focused node's whole subtree is expanded after each reload.
                setNodeExpanded();
            }
        }
        /// <summary>
        /// 重新绑定数据
        /// </summary>
        public override void Rebind()
        {
            // SetActionState runs after the data source is set, because the item edit and delete
            // actions follow the grid's selection.
            base.Rebind(); 
            // After this the grid shows whatever List holds. The grid reads List only through this
            // assignment, so a list put into List without Rebind does not appear.
            this.bindingSource1.DataSource = List;
            this.SetActionState();
        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        public void ApplyEdit()
        {
            // Commits a pending edit on the item bindingSource1 is positioned on. It is public and
            // nothing in this form calls it.
            this.bindingSource1.EndEdit();
        }
        /// <summary>
        /// 设置树是否展开
        /// </summary>
        private void setNodeExpanded()
        {
            // Nothing to expand when no node is focused, such as when the tree is empty.
            if (this.TreeCtrl.treeList1.FocusedNode != null)
            {
                this.TreeCtrl.treeList1.FocusedNode.ExpandAll();
            }
        }

        private void btnAddSubClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddSubClass();
        }
        /// <summary>
        /// 添加子类
        /// </summary>
        public void AddSubClass()
        {
            // Returns silently with no focused category, because the new category's parent comes
            // from Current.Wbs.
            if (this.TreeCtrl.Current == null)
                return;
            // Collects the name, code and ZJCode. Any result other than OK leaves the tree
            // unchanged and saves nothing.
            ResourceDicForm formNewCatalog = new ResourceDicForm();
            if (formNewCatalog.ShowDialog() == DialogResult.OK)
            {
                // The new category is created through EditTreeInfo<ResourceDirItemEx>.New(), as in
                // AddClass.
                ResourceDirItemEx newCatalog = Jalvovia.TaskManageBiz.EditTreeInfo<ResourceDirItemEx>.New();
                // Taking the current node's Wbs as Pwbs makes the new category a child of it. This
                // needs a focused category, and the toolbar button is disabled when there is none.
                newCatalog.Pwbs = this.TreeCtrl.Current.Wbs;
                newCatalog.Name = formNewCatalog.NewName;
                newCatalog.Code = formNewCatalog.NewCode;
                newCatalog.ZJCode = formNewCatalog.ZJCode;
                // The new category is saved on its own before it joins the tree's list. It is
                // marked old so the list holds it as an existing record.
                newCatalog.ApplyEdit();
                newCatalog.Save();
                newCatalog.DoMarkAsOld();
                // Adding it to the tree's list makes the node appear. Unlike AddClass, this path
                // does not call SetActionState, since a category was already focused.
                this.TreeCtrl.Bizobject.Add(newCatalog);
            }
        }
        /// <summary>
        ///设置按钮状态
        /// </summary>
        public override void SetActionState()
        {
            // Called from the constructor, Rebind, AddClass, DelClass and ReName. The category
            // actions follow TreeCtrl.Current, and the item edit and delete actions follow the
            // grid selection.
            if (this.TreeCtrl.Current == null)
            {
                // Without a focused category, every category-dependent action and the item menu
                // entries are disabled.
                this.btnAddSubClass.Enabled = this.btnDel.Enabled = this.btnAddDic.Enabled =
                    this.btnEditDic.Enabled = this.btnReName.Enabled = this.btnDelDic.Enabled = false;
                this.tsAddDic.Enabled = this.tsEditDic.Enabled = this.tsDelDic.Enabled = false;
            }
            else
            {
                // btnEditDic, btnDelDic and their menu entries are not set here. The selection
                // check below always sets them afterwards.
                this.btnAddSubClass.Enabled = this.btnDel.Enabled = this.btnAddDic.Enabled = this.btnReName.Enabled = true;
                this.tsAddDic.Enabled = true;
            }
            // The item edit and delete actions depend only on grid selection, even when no
            // category is focused.
            if (this.gridView1.GetSelectedRows().Length > 0)
            {
                this.btnEditDic.Enabled = this.btnDelDic.Enabled = true;
                this.tsEditDic.Enabled = this.tsDelDic.Enabled = true;
            }
            else
            {
                this.btnEditDic.Enabled = this.btnDelDic.Enabled = false;
                this.tsEditDic.Enabled = this.tsDelDic.Enabled = false;
            }
        }

        private void btnAddClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddClass();
        }
        /// <summary>
        /// 添加同级
        /// </summary>
        public void AddClass()
        {
            // Unlike AddSubClass, this has no Current guard, so it works on an empty tree to
            // create the first top-level category.
            ResourceDicForm formNewCatalog = new ResourceDicForm();
            if (formNewCatalog.ShowDialog() == DialogResult.OK)
            {
                // The fields below mirror AddSubClass; only the Pwbs choice differs.
                ResourceDirItemEx newCatalog = Jalvovia.TaskManageBiz.EditTreeInfo<ResourceDirItemEx>.New();
                // With no focused category, Pwbs is left empty. Otherwise the new category shares
                // the current node's Pwbs, which makes it a sibling.
                if (this.TreeCtrl.Current == null)
                    newCatalog.Pwbs = "";
                else
                    newCatalog.Pwbs = this.TreeCtrl.Current.Pwbs;
                newCatalog.Name = formNewCatalog.NewName;
                newCatalog.Code = formNewCatalog.NewCode;
                newCatalog.ZJCode = formNewCatalog.ZJCode;
                newCatalog.ApplyEdit();
                newCatalog.Save();
                newCatalog.DoMarkAsOld();
                // The new node joins the tree's list after it is saved, as in AddSubClass.
                this.TreeCtrl.Bizobject.Add(newCatalog);
                // Buttons are refreshed because this path can run with no category focused, and
                // afterwards one may exist.
                SetActionState();
            }
        }

        private void btnDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DelClass();
        }
        /// <summary>
        /// 删除类别
        /// </summary>
        public void DelClass()
        {
            // Button2 makes Cancel the default, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // A category can only be deleted when it has no child nodes and the loaded item
                // list is empty. List holds the items of the focused category, because it is
                // reloaded on every focus change.
                if (this.TreeCtrl.treeList1.FocusedNode == null)
                    return;
                // Children are checked before items, so a category with both reports the
                // child-node message.
                if (this.TreeCtrl.treeList1.FocusedNode.HasChildren)
                {
                    MessageBox.Show("该节点下有子节点，不能删除", "提示");
                }
                else if (this.List != null && this.List.Count > 0)
                {
                    MessageBox.Show("该节点下有内容，不能删除", "提示");
                }
                else
                {
                    // The category is marked dirty and deleted, and the deletion is saved, before
                    // its node leaves the tree. If the save throws, the node stays in the tree.
                    this.TreeCtrl.Current.DoMarkDirty();
                    // The flags are set in this order, then ApplyEdit and Save run, so the save is
                    // a delete of this category.
                    this.TreeCtrl.Current.DoMarkDeleted();
                    this.TreeCtrl.Current.ApplyEdit();
                    this.TreeCtrl.Current.Save();
                    this.TreeCtrl.Current.DoMarkAsChild();
                    // The node is removed directly from treeList1 and is not reloaded, so the tree
                    // reflects the delete without refetching the category list.
                    this.TreeCtrl.treeList1.Nodes.Remove(TreeCtrl.treeList1.FocusedNode);
                    SetActionState();
                }
            }
        }

        private void btnReName_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReName();
        }

        /// <summary>
        /// 重命名
        /// </summary>
        public void ReName()
        {
            // Returns with no focused category, because the dialog is prefilled from Current.Name.
            if (this.TreeCtrl.Current == null)
                return;
            // The dialog's title is set to 重命名 and its name box shows the current name, so an
            // unchanged OK is caught below.
            ChangeNameForm formName = new ChangeNameForm();
            formName.Text = "重命名";
            formName.CatalogName = this.TreeCtrl.Current.Name;
            if (formName.ShowDialog() == DialogResult.OK)
            {
                // If the name is unchanged, nothing is saved.
                if (formName.CatalogName == this.TreeCtrl.Current.Name)
                    return;
                this.TreeCtrl.Current.Name = formName.CatalogName;
                // Marking the category old and dirty makes Save write its name back as an update.
                // It is then marked clean, and the tree is rebound to show the new name.
                this.TreeCtrl.Current.DoMarkAsOld();
                this.TreeCtrl.Current.DoMarkDirty();
                this.TreeCtrl.Current.ApplyEdit();
                this.TreeCtrl.Current.Save();
                this.TreeCtrl.Current.DoMarkClean();
                // TreeCtrl.Rebind redraws the tree so the node shows its new name.
                this.TreeCtrl.Rebind();
                SetActionState();
            }
        }

        private void tsAddDic_Click(object sender, EventArgs e)
        {
            AddDicItem();
        }
        /// <summary>
        /// 添加数据项
        /// </summary>
        private void AddDicItem()
        {
            // Relies on a focused category, because MID and MCode come from Current. The button
            // and menu entry that call it are enabled only when Current is set.
            Jalvovia.TaskManageBiz.TaskInfoEx bizObject = Jalvovia.TaskManageBiz.TaskInfoEx.New();
            bizObject.MID = this.TreeCtrl.Current.Id;
            bizObject.MCode = this.TreeCtrl.Current.Code;
            // The constructor flag is false here and true in EditDicItem. The same dialog class
            // serves both adding and editing.
            Jalvovia.TaskManageForm.TaskDicInfo.TaskDataForm form = new Jalvovia.TaskManageForm.TaskDicInfo.TaskDataForm(false);
            // Code is prefilled from GetCodeByMCode using the category's Code. MID and MCode tie
            // the new item to the focused category.
            bizObject.Code = Jalvovia.TaskManageBiz.TaskInfoEx.GetCodeByMCode(bizObject.MCode).Code;
            form.BizObject = bizObject;
            form.Rebind();
            // The dialog result is not checked. The list is reloaded whatever the dialog returns.
            form.ShowDialog();
            // Reloading from the store, rather than rebinding, makes an item saved by the dialog
            // show up in the grid.
            RefreashDate();
        }

        private void tsEditDic_Click(object sender, EventArgs e)
        {
            EditDicItem();
        }
        /// <summary>
        /// 编辑数据字典项
        /// </summary>
        private void EditDicItem()
        {
            // Needs at least one selected row. The double-click handler checks the same condition
            // before calling this.
            if (this.gridView1.GetSelectedRows().Length > 0)
            {
                // Only the focused row is edited, even when several rows are selected.
                Jalvovia.TaskManageBiz.TaskInfoEx bizObject = this.gridView1.GetFocusedRow() as Jalvovia.TaskManageBiz.TaskInfoEx;
                // The dialog gets the grid's own row object, so any change the dialog makes to it
                // shows in the grid at once.
                Jalvovia.TaskManageForm.TaskDicInfo.TaskDataForm form = new Jalvovia.TaskManageForm.TaskDicInfo.TaskDataForm(true);
                form.BizObject = bizObject;
                form.Rebind();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Takes back the object the form holds, which may be a different instance from
                    // the grid row.
                    bizObject = form.BizObject;
                    // The object returned by the form is marked old and dirty so Save writes it as
                    // an update. Rebind only rebinds the current List and does not reload it from
                    // the store.
                    bizObject.DoMarkAsOld();
                    bizObject.DoMarkDirty();
                    bizObject.ApplyEdit();
                    bizObject.Save();
                    // Rebinds the existing List to refresh the grid and the button states.
                    Rebind();
                }
            }
        }

        private void tsDelDic_Click(object sender, EventArgs e)
        {
            DelDicItem();
        }
        /// <summary>
        /// 删除数据项
        /// </summary>
        private void DelDicItem()
        {
            // Confirms first with Cancel as the default button, as DelClass does.
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // The selection is checked only after the user confirms.
                if (this.gridView1.GetSelectedRows().Length <= 0)
                    return;
                // Only the focused row is deleted, even when several rows are selected.
                Jalvovia.TaskManageBiz.TaskInfoEx bizObject = this.gridView1.GetFocusedRow() as Jalvovia.TaskManageBiz.TaskInfoEx;
                // The row is saved as deleted before it is taken out of the grid.
                bizObject.DoMarkDirty();
                bizObject.DoMarkDeleted();
                bizObject.ApplyEdit();
                bizObject.Save();
                bizObject.DoMarkAsChild();
                // Removes the row from the grid's bound list after the delete is saved. Rebind
                // then re-evaluates the edit and delete buttons against the remaining rows.
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                Rebind();
            }
        }

        private void btnAddDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddDicItem();
        }

        private void btnEditDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditDicItem();
        }
        private void btnDelDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            DelDicItem();
        }

        /// <summary>
        /// Closes the form. Every change is saved at the moment it is made, so nothing is pending
        /// when the form closes.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// row cell custom drawing
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only runs for the four price columns the constructor formats, so other cells keep
            // their default text.
            if (e.Column.FieldName == "BudgetPrice"
                   || e.Column.FieldName == "CompanyPrice"
                    || e.Column.FieldName == "CompanyPrice1"
                    || e.Column.FieldName == "AvgPrice")
            {
                // The cell value is cast to decimal, so these four columns must hold decimals. A
                // zero price is shown blank.
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Expands every node in the tree, not only the focused branch.
        /// </summary>
        private void tsbtnAllExpend_Click(object sender, EventArgs e)
        {
            this.TreeCtrl.treeList1.ExpandAll();
        }

        /// <summary>
        /// Toggles the focused node. Compare tsbtnAllExpend and tsbtnCollapse, which act on the
        /// whole tree.
        /// </summary>
        private void tsbtnNodeExpend_Click(object sender, EventArgs e)
        {
            // An expanded node collapses only itself, but a collapsed node expands its whole
            // subtree.
            if (this.TreeCtrl.treeList1.FocusedNode == null)
                return;
            if (this.TreeCtrl.treeList1.FocusedNode.Expanded)
                this.TreeCtrl.treeList1.FocusedNode.Expanded = false;
            else
                this.TreeCtrl.treeList1.FocusedNode.ExpandAll();
        }

        private void tsBtnAddCalss_Click(object sender, EventArgs e)
        {
            AddClass();
        }

        private void tsbtnAddSubClass_Click(object sender, EventArgs e)
        {
            AddSubClass();
        }

        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            DelClass();
        }

        private void tsbtnReName_Click(object sender, EventArgs e)
        {
            ReName();
        }

        /// <summary>
        /// Uses TreeCtrl.Current, the category behind the focused node.
        /// </summary>
        private void tsbtnCopyId_Click(object sender, EventArgs e)
        {
            // The focused category's Id is put on the clipboard.
            if (this.TreeCtrl.Current == null)
                return;
            // Puts the Id on the clipboard as an object. SetDataObject without a second argument
            // does not keep it there after the application exits.
            Clipboard.SetDataObject(this.TreeCtrl.Current.Id);
        }

        /// <summary>
        /// Collapses every node. The focused node keeps its focus, so the grid is not reloaded.
        /// </summary>
        private void tsbtnCollapse_Click(object sender, EventArgs e)
        {
            this.TreeCtrl.treeList1.CollapseAll();
        }

        /// <summary>
        /// Passes the search text to SetFilter, which replaces any earlier filter.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The filter is rebuilt each time the search box value changes.
            SetFilter((sender as DevExpress.XtraBars.BarEditItem).EditValue.ToString());
        }
        /// <summary>
        /// 设置表格过滤
        /// </summary>
        /// <param name="filter"></param>
        public virtual void SetFilter(string filter)
        {
            // The filter is cleared first, so each call builds from scratch instead of appending
            // to the previous search.
            this.gridView1.ActiveFilterString = "";
            // Single quotes are doubled because the text goes inside a quoted criteria literal.
            // For example, a'b becomes a''b and is still read as one value.
            if (filter != null)
                filter = filter.Replace("'", "''");

            // Walks the columns in collection order, so the first searchable visible column starts
            // the filter string and each later one is appended with Or.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView1.Columns)
            {
                // Only these five text fields are searched. The price columns and any other fields
                // never take part in the filter.
                if (col.FieldName == "Name"
                    || col.FieldName == "Code"
                    || col.FieldName == "ZJCode"
                    || col.FieldName == "TaskContent"
                    || col.FieldName == "Code1")
                {
                    // Hidden columns are skipped, and so are field names containing | or (.
                    if (col.VisibleIndex < 0 || col.FieldName.Contains("|") || col.FieldName.Contains("("))
                        continue;
                    // Matching columns are joined with Or, so a row shows if any of them contains
                    // the text. For "abc" the filter reads Name Like '%abc%' Or Code Like '%abc%'.
                    // An empty search gives Like '%%'.
                    if (this.gridView1.ActiveFilterString.Length > 0)
                        this.gridView1.ActiveFilterString = this.gridView1.ActiveFilterString + " Or " + col.FieldName + " Like '%" + filter + "%'";

                    else
                        this.gridView1.ActiveFilterString = col.FieldName + " Like '%" + filter + "%'";

                }
            }
        }

        /// <summary>
        /// gridview双击编辑列表项
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the same editor as the edit action, but only when a row is
            // selected.
            if (this.gridView1.GetSelectedRows().Length > 0)
                EditDicItem();
        }
    }
}
