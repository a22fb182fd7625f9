using Jalvovia.BaseForm;
using Jalvovia.Dlg;

namespace Jalvovia.FoundationForm
{
    partial class MatResourceForm
    {
        public TreeBEditCtl<Jalvovia.FoundationBiz.ResourceDirListEx, Jalvovia.FoundationBiz.ResourceDirItemEx> TreeCtrl;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatResourceForm));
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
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
            this.splitContainerEx1.Panel1.SuspendLayout();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, string.Empty, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem1, string.Empty, true, true, true, 150)});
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
            // 
            // splitContainerEx1.Panel1
            // 
            this.splitContainerEx1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerEx1.Panel1.Controls.Add(this.textEdit1);
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerEx1.Size = new System.Drawing.Size(759, 380);
            this.splitContainerEx1.SplitterDistance = 199;
            this.splitContainerEx1.SplitterWidth = 6;
            this.splitContainerEx1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 21);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(199, 359);
            this.panelControl2.TabIndex = 1;
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(199, 21);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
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
            // MatResourceForm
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
            this.Name = "MatResourceForm";
            this.Text = "物资库信息设置";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.splitContainerEx1.Panel1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

         private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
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
        private SplitContainerEx splitContainerEx1;        
        private DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsAddDic;
        private System.Windows.Forms.ToolStripMenuItem tsEditDic;
        private System.Windows.Forms.ToolStripMenuItem tsDelDic;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private System.Windows.Forms.ImageList imageList2;        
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
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
    }
}
