namespace Jalvovia.FoundationForm
{
    partial class DictionaryExForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DictionaryExForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAddClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddSubClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnReNameClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAddSubDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelDic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsAddDic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddSubDic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEditDic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelDic = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerEx1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZJCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).BeginInit();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.btnAddClass,
            this.btnAddSubClass,
            this.btnDelClass,
            this.btnReNameClass,
            this.btnAddDic,
            this.btnAddSubDic,
            this.btnEditDic,
            this.btnDelDic});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(259, 191);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAddClass, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddSubClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelClass, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReNameClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddDic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddSubDic),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDic),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelDic)});
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.Text = "Custom 1";
            // 
            // btnAddClass
            // 
            this.btnAddClass.Caption = "增加同级";
            this.btnAddClass.Id = 0;
            this.btnAddClass.LargeImageIndex = 4;
            this.btnAddClass.Name = "btnAddClass";
            this.btnAddClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddClass_ItemClick);
            // 
            // btnAddSubClass
            // 
            this.btnAddSubClass.Caption = "增加子类";
            this.btnAddSubClass.Id = 1;
            this.btnAddSubClass.LargeImageIndex = 1;
            this.btnAddSubClass.Name = "btnAddSubClass";
            this.btnAddSubClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSubClass_ItemClick);
            // 
            // btnDelClass
            // 
            this.btnDelClass.Caption = "删除";
            this.btnDelClass.Id = 2;
            this.btnDelClass.LargeImageIndex = 2;
            this.btnDelClass.Name = "btnDelClass";
            this.btnDelClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelClass_ItemClick);
            // 
            // btnReNameClass
            // 
            this.btnReNameClass.Caption = "重命名";
            this.btnReNameClass.Id = 3;
            this.btnReNameClass.LargeImageIndex = 7;
            this.btnReNameClass.Name = "btnReNameClass";
            this.btnReNameClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReNameClass_ItemClick);
            // 
            // btnAddDic
            // 
            this.btnAddDic.Caption = "增加同级字典";
            this.btnAddDic.Id = 4;
            this.btnAddDic.LargeImageIndex = 4;
            this.btnAddDic.Name = "btnAddDic";
            this.btnAddDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDic_ItemClick);
            // 
            // btnAddSubDic
            // 
            this.btnAddSubDic.Caption = "增加子项字典";
            this.btnAddSubDic.Id = 5;
            this.btnAddSubDic.LargeImageIndex = 1;
            this.btnAddSubDic.Name = "btnAddSubDic";
            this.btnAddSubDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSubDic_ItemClick);
            // 
            // btnEditDic
            // 
            this.btnEditDic.Caption = "修改字典项";
            this.btnEditDic.Id = 6;
            this.btnEditDic.LargeImageIndex = 3;
            this.btnEditDic.Name = "btnEditDic";
            this.btnEditDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDic_ItemClick);
            // 
            // btnDelDic
            // 
            this.btnDelDic.Caption = "删除字典项";
            this.btnDelDic.Id = 7;
            this.btnDelDic.LargeImageIndex = 2;
            this.btnDelDic.Name = "btnDelDic";
            this.btnDelDic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelDic_ItemClick);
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
            this.imageList1.Images.SetKeyName(7, "undo.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddDic,
            this.tsAddSubDic,
            this.tsEditDic,
            this.tsDelDic});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // tsAddDic
            // 
            this.tsAddDic.Image = global::Jalvovia.FoundationForm.Properties.Resources.Insert;
            this.tsAddDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsAddDic.Name = "tsAddDic";
            this.tsAddDic.Size = new System.Drawing.Size(124, 22);
            this.tsAddDic.Text = "增加同级";
            this.tsAddDic.Click += new System.EventHandler(this.tsAddDic_Click);
            // 
            // tsAddSubDic
            // 
            this.tsAddSubDic.Image = global::Jalvovia.FoundationForm.Properties.Resources.copy;
            this.tsAddSubDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsAddSubDic.Name = "tsAddSubDic";
            this.tsAddSubDic.Size = new System.Drawing.Size(124, 22);
            this.tsAddSubDic.Text = "增加子项";
            this.tsAddSubDic.Click += new System.EventHandler(this.tsAddSubDic_Click);
            // 
            // tsEditDic
            // 
            this.tsEditDic.Image = global::Jalvovia.FoundationForm.Properties.Resources.Edit;
            this.tsEditDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsEditDic.Name = "tsEditDic";
            this.tsEditDic.Size = new System.Drawing.Size(124, 22);
            this.tsEditDic.Text = "编辑";
            this.tsEditDic.Click += new System.EventHandler(this.tsEditDic_Click);
            // 
            // tsDelDic
            // 
            this.tsDelDic.Image = global::Jalvovia.FoundationForm.Properties.Resources.del;
            this.tsDelDic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsDelDic.Name = "tsDelDic";
            this.tsDelDic.Size = new System.Drawing.Size(124, 22);
            this.tsDelDic.Text = "删除";
            this.tsDelDic.Click += new System.EventHandler(this.tsDelDic_Click);
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 46);
            this.splitContainerEx1.Name = "splitContainerEx1";
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.treeList1);
            this.splitContainerEx1.Size = new System.Drawing.Size(734, 394);
            this.splitContainerEx1.SplitterDistance = 173;
            this.splitContainerEx1.SplitterWidth = 6;
            this.splitContainerEx1.TabIndex = 5;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName,
            this.colZJCode,
            this.colId});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.Size = new System.Drawing.Size(555, 394);
            this.treeList1.TabIndex = 0;
            // 
            // colCode
            // 
            this.colCode.Caption = "编码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 120;
            // 
            // colName
            // 
            this.colName.Caption = "内容";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 150;
            // 
            // colZJCode
            // 
            this.colZJCode.Caption = "简码";
            this.colZJCode.FieldName = "ZJCode";
            this.colZJCode.Name = "colZJCode";
            this.colZJCode.Visible = true;
            this.colZJCode.VisibleIndex = 2;
            this.colZJCode.Width = 168;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 67;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.FoundationBiz.Dictionary.FoundationDicBiz);
            // 
            // DictionaryExForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 440);
            this.Controls.Add(this.splitContainerEx1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormCaption = "字典信息表";
            this.Name = "DictionaryExForm";
            this.Text = "字典信息表";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsAddDic;
        private System.Windows.Forms.ToolStripMenuItem tsAddSubDic;
        private System.Windows.Forms.ToolStripMenuItem tsEditDic;
        private System.Windows.Forms.ToolStripMenuItem tsDelDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddClass;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddSubClass;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelClass;
        private DevExpress.XtraBars.BarLargeButtonItem btnReNameClass;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnAddSubDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnEditDic;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelDic;
        private Jalvovia.BaseForm.SplitContainerEx splitContainerEx1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZJCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
