using Jalvovia.Platform;
namespace Jalvovia.BaseForm
{
    partial class BaseModifyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseModifyForm));
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.btAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btDel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btFiles = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btRename = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btCommit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btPostil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btOutput = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btReflesh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Title.Size = new System.Drawing.Size(653, 36);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Condition.Size = new System.Drawing.Size(653, 37);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(271, 7);
            this.label_Title.Margin = new System.Windows.Forms.Padding(5);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            // 
            // bar4
            // 
            this.bar4.Appearance.Options.UseBackColor = true;
            this.bar4.Appearance.Options.UseBorderColor = true;
            this.bar4.Appearance.Options.UseFont = true;
            this.bar4.Appearance.Options.UseForeColor = true;
            this.bar4.Appearance.Options.UseImage = true;
            this.bar4.Appearance.Options.UseTextOptions = true;
            this.bar4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bar4.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.bar4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bar4.BarItemHorzIndent = 7;
            this.bar4.BarItemVertIndent = 1;
            this.bar4.BarName = "Custom 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(-15, 172);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btFiles, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btRename, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btCommit, "", false, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btPostil, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btOutput, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btReflesh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.DrawSizeGrip = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Custom 5";
            // 
            // btAdd
            // 
            this.btAdd.Caption = "增加";
            this.btAdd.Id = 17;
            this.btAdd.ImageIndex = 0;
            this.btAdd.Name = "btAdd";
            this.btAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAdd_ItemClick);
            // 
            // btNew
            // 
            this.btNew.Caption = "新建";
            this.btNew.Id = 27;
            this.btNew.ImageIndex = 1;
            this.btNew.Name = "btNew";
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNew_ItemClick);
            // 
            // btDel
            // 
            this.btDel.Caption = "删除";
            this.btDel.Id = 18;
            this.btDel.ImageIndex = 2;
            this.btDel.Name = "btDel";
            this.btDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btDel_ItemClick);
            // 
            // btModify
            // 
            this.btModify.Caption = "修改";
            this.btModify.Id = 19;
            this.btModify.ImageIndex = 3;
            this.btModify.Name = "btModify";
            this.btModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btModify_ItemClick);
            // 
            // btFiles
            // 
            this.btFiles.Caption = "附件";
            this.btFiles.Id = 25;
            this.btFiles.ImageIndex = 5;
            this.btFiles.Name = "btFiles";
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btFiles_ItemClick);
            // 
            // btRename
            // 
            this.btRename.Caption = "重命名";
            this.btRename.Id = 33;
            this.btRename.ImageIndex = 13;
            this.btRename.Name = "btRename";
            this.btRename.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btRename_ItemClick);
            // 
            // btSave
            // 
            this.btSave.Caption = "保存";
            this.btSave.Id = 29;
            this.btSave.ImageIndex = 6;
            this.btSave.Name = "btSave";
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSave_ItemClick);
            // 
            // btCommit
            // 
            this.btCommit.Caption = "提交";
            this.btCommit.Id = 21;
            this.btCommit.ImageIndex = 7;
            this.btCommit.Name = "btCommit";
            this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btCommit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btCommit_ItemClick);
            // 
            // btPostil
            // 
            this.btPostil.Caption = "批注";
            this.btPostil.Id = 26;
            this.btPostil.ImageIndex = 10;
            this.btPostil.Name = "btPostil";
            this.btPostil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btPostil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btPostil_ItemClick);
            // 
            // btOutput
            // 
            this.btOutput.Caption = "导出";
            this.btOutput.Id = 22;
            this.btOutput.ImageIndex = 8;
            this.btOutput.Name = "btOutput";
            this.btOutput.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btOutput_ItemClick);
            // 
            // btPrint
            // 
            this.btPrint.Caption = "打印";
            this.btPrint.Id = 23;
            this.btPrint.ImageIndex = 9;
            this.btPrint.Name = "btPrint";
            this.btPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btPrint_ItemClick);
            // 
            // btReflesh
            // 
            this.btReflesh.Caption = "刷新";
            this.btReflesh.Id = 31;
            this.btReflesh.ImageIndex = 12;
            this.btReflesh.Name = "btReflesh";
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btReflesh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btReflesh_ItemClick);
            // 
            // btClose
            // 
            this.btClose.Caption = "关闭";
            this.btClose.Id = 24;
            this.btClose.ImageIndex = 11;
            this.btClose.Name = "btClose";
            this.btClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btClose_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btAdd,
            this.btNew,
            this.btDel,
            this.btModify,
            this.btFiles,
            this.btSave,
            this.btCommit,
            this.btOutput,
            this.btPrint,
            this.btClose,
            this.btPostil,
            this.btReflesh,
            this.btRename});
            this.barManager1.LargeImages = this.imageList2;
            this.barManager1.MaxItemId = 36;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            this.imageList2.Images.SetKeyName(13, "reName.bmp");
            this.imageList2.Images.SetKeyName(14, "undo.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // BaseModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "BaseModifyForm";
            this.Text = "BaseModifyForm";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_Title, 0);
            this.Controls.SetChildIndex(this.panel_Condition, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarManager barManager1;
        protected DevExpress.XtraBars.BarLargeButtonItem btPostil;
        public DevExpress.XtraBars.BarLargeButtonItem btAdd;
        public DevExpress.XtraBars.BarLargeButtonItem btNew;
        public DevExpress.XtraBars.Bar bar4;
        public DevExpress.XtraBars.BarLargeButtonItem btDel;
        public DevExpress.XtraBars.BarLargeButtonItem btModify;
        public DevExpress.XtraBars.BarLargeButtonItem btFiles;
        public DevExpress.XtraBars.BarLargeButtonItem btCommit;
        public DevExpress.XtraBars.BarLargeButtonItem btOutput;
        public DevExpress.XtraBars.BarLargeButtonItem btPrint;
        public DevExpress.XtraBars.BarLargeButtonItem btClose;
        public DevExpress.XtraBars.BarLargeButtonItem btSave;
        public DevExpress.XtraBars.BarLargeButtonItem btReflesh;
        public DevExpress.XtraBars.BarLargeButtonItem btRename;
        protected internal System.Windows.Forms.ImageList imageList2;
        protected internal System.Windows.Forms.ImageList imageList1;
    }
}
