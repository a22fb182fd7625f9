namespace DrareVik
{
    partial class MainRibbonForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarSubItem iPaintStyle;
        private DevExpress.LookAndFeel.DefaultLookAndFeel MainLookAndFeel;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager MainxtraTabbedMdiManager;
        private System.Windows.Forms.NotifyIcon MainnotifyIcon;
        private DevExpress.XtraBars.Docking.DockManager MaindockManager;
        private DevExpress.XtraBars.Docking.DockPanel MaindockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel MaindockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup System_ribbonPageGroup;
        internal DevExpress.XtraBars.BarStaticItem StatusLabel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem About_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Login_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Password_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Web_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Update_barButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Login_ribbonPageGroup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainRibbonForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.Login_ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Login_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Password_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.iPaintStyle = new DevExpress.XtraBars.BarSubItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.StatusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.About_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Web_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Update_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MainribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.System_ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.MainLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.MainxtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.MainnotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MaindockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.MaindockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.MaindockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainxtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaindockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.MaindockPanel1.SuspendLayout();
            this.MaindockPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Login_ribbonPageGroup
            // 
            this.Login_ribbonPageGroup.AllowMinimize = false;
            this.Login_ribbonPageGroup.ImageIndex = 0;
            this.Login_ribbonPageGroup.ItemLinks.Add(this.Login_barButtonItem);
            this.Login_ribbonPageGroup.ItemLinks.Add(this.Password_barButtonItem);
            this.Login_ribbonPageGroup.KeyTip = "";
            this.Login_ribbonPageGroup.Name = "Login_ribbonPageGroup";
            this.Login_ribbonPageGroup.Text = "用户登录";
            // 
            // Login_barButtonItem
            // 
            this.Login_barButtonItem.Caption = "用户登录(&L)";
            this.Login_barButtonItem.Id = 17;
            this.Login_barButtonItem.ImageIndex = 24;
            this.Login_barButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.Login_barButtonItem.Name = "Login_barButtonItem";
            this.Login_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Login_barButtonItem_ItemClick);
            // 
            // Password_barButtonItem
            // 
            this.Password_barButtonItem.Caption = "修改密码(&E)";
            this.Password_barButtonItem.Id = 18;
            this.Password_barButtonItem.ImageIndex = 8;
            this.Password_barButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E)));
            this.Password_barButtonItem.Name = "Password_barButtonItem";
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationCaption = "MainRibbonForm";
            this.ribbon.ApplicationIcon = global::DrareVik.Properties.Resources.FenbevoApplication;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.Images = this.imageCollection2;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iPaintStyle,
            this.ribbonGalleryBarItem1,
            this.barButtonItem3,
            this.StatusLabel,
            this.About_barButtonItem,
            this.Login_barButtonItem,
            this.Password_barButtonItem,
            this.Web_barButtonItem,
            this.Update_barButtonItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 21;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.About_barButtonItem);
            this.ribbon.PageHeaderMinWidth = 77;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainribbonPage});
            this.ribbon.SelectedPage = this.MainribbonPage;
            this.ribbon.Size = new System.Drawing.Size(588, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.iPaintStyle);
            this.ribbon.Resize += new System.EventHandler(this.ribbon_Resize);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // iPaintStyle
            // 
            this.iPaintStyle.Caption = "皮肤样式";
            this.iPaintStyle.Id = 0;
            this.iPaintStyle.ImageIndex = 8;
            this.iPaintStyle.Name = "iPaintStyle";
            this.iPaintStyle.Popup += new System.EventHandler(this.iPaintStyle_Popup);
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "ribbonGalleryBarItem1";
            galleryItemGroup1.Caption = "Group1";
            galleryItem1.Caption = "Item1";
            galleryItem2.Caption = "Item2";
            galleryItem3.Caption = "Item4";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3});
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem1.Gallery.HoverImages = this.imageCollection2;
            this.ribbonGalleryBarItem1.Gallery.Images = this.imageCollection2;
            this.ribbonGalleryBarItem1.Gallery.ShowItemText = true;
            this.ribbonGalleryBarItem1.Id = 1;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 7;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Id = 14;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // About_barButtonItem
            // 
            this.About_barButtonItem.Caption = "关于";
            this.About_barButtonItem.Description = "JALVOVIA";
            this.About_barButtonItem.Hint = "CEMIS由示例科技王一、王二、王三、王四、王五等合作开发。";
            this.About_barButtonItem.Id = 16;
            this.About_barButtonItem.ImageIndex = 28;
            this.About_barButtonItem.Name = "About_barButtonItem";
            // 
            // Web_barButtonItem
            // 
            this.Web_barButtonItem.Caption = "Web服务器配置(&W)";
            this.Web_barButtonItem.Id = 19;
            this.Web_barButtonItem.ImageIndex = 7;
            this.Web_barButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.Web_barButtonItem.Name = "Web_barButtonItem";
            // 
            // Update_barButtonItem
            // 
            this.Update_barButtonItem.Caption = "PKPM自动升级(&U)";
            this.Update_barButtonItem.Id = 20;
            this.Update_barButtonItem.ImageIndex = 29;
            this.Update_barButtonItem.Name = "Update_barButtonItem";
            this.Update_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Update_barButtonItem_ItemClick);
            // 
            // MainribbonPage
            // 
            this.MainribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.Login_ribbonPageGroup,
            this.System_ribbonPageGroup});
            this.MainribbonPage.KeyTip = "";
            this.MainribbonPage.Name = "MainribbonPage";
            this.MainribbonPage.Text = "系统设置";
            // 
            // System_ribbonPageGroup
            // 
            this.System_ribbonPageGroup.ImageIndex = 26;
            this.System_ribbonPageGroup.ItemLinks.Add(this.Web_barButtonItem);
            this.System_ribbonPageGroup.ItemLinks.Add(this.Update_barButtonItem);
            this.System_ribbonPageGroup.KeyTip = "";
            this.System_ribbonPageGroup.Name = "System_ribbonPageGroup";
            this.System_ribbonPageGroup.Text = "系统设置";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.StatusLabel);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 423);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(588, 26);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(20, 147);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(568, 276);
            this.clientPanel.TabIndex = 2;
            this.clientPanel.Visible = false;
            // 
            // MainxtraTabbedMdiManager
            // 
            this.MainxtraTabbedMdiManager.MdiParent = this;
            // 
            // MainnotifyIcon
            // 
            this.MainnotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("MainnotifyIcon.Icon")));
            this.MainnotifyIcon.Text = "状态栏图标";
            this.MainnotifyIcon.Visible = true;
            this.MainnotifyIcon.DoubleClick += new System.EventHandler(this.MainnotifyIcon_DoubleClick);
            // 
            // MaindockManager
            // 
            this.MaindockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.MaindockManager.Form = this;
            this.MaindockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.Controls.Add(this.MaindockPanel1);
            this.hideContainerLeft.Controls.Add(this.MaindockPanel2);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 147);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(20, 276);
            // 
            // MaindockPanel1
            // 
            this.MaindockPanel1.Controls.Add(this.dockPanel1_Container);
            this.MaindockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.MaindockPanel1.ID = new System.Guid("48ff544b-8fb1-4172-80fc-fb705a622d1b");
            this.MaindockPanel1.Location = new System.Drawing.Point(0, 0);
            this.MaindockPanel1.Name = "MaindockPanel1";
            this.MaindockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.MaindockPanel1.SavedIndex = 0;
            this.MaindockPanel1.Size = new System.Drawing.Size(200, 276);
            this.MaindockPanel1.Text = "浮动窗口1";
            this.MaindockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 248);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // MaindockPanel2
            // 
            this.MaindockPanel2.Controls.Add(this.dockPanel2_Container);
            this.MaindockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.MaindockPanel2.ID = new System.Guid("1f6dbb53-b3c8-4dbb-8cbc-fe87d422babd");
            this.MaindockPanel2.Location = new System.Drawing.Point(0, 0);
            this.MaindockPanel2.Name = "MaindockPanel2";
            this.MaindockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.MaindockPanel2.SavedIndex = 0;
            this.MaindockPanel2.Size = new System.Drawing.Size(200, 276);
            this.MaindockPanel2.Text = "浮动窗口2";
            this.MaindockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(194, 248);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 10;
            this.barButtonItem5.ImageIndex = 3;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.ImageIndex = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // MainRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 449);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.Name = "MainRibbonForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "MainRibbonForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainRibbonForm_Load);
            this.Shown += new System.EventHandler(this.MainRibbonForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainxtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaindockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.MaindockPanel1.ResumeLayout(false);
            this.MaindockPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
