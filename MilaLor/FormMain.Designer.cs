using System;

namespace MilaLor
{
    partial class FormMain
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
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private Guid cmdGuid = new Guid("ED016940-BD5B-11CF-BA4E-00C04FD70816");//HTML命令标识

        /// <summary>
        /// 激活新打开的窗口设置 
        /// </summary>
        private bool activeAtOnce = true;

        /// <summary>
        /// 标记窗口中最少有一个页面
        /// </summary>
        private bool atLeastOneTab = true;

        /// <summary>
        /// 标记弹出窗口时是否需要通知，否则则弹出但不通知
        /// </summary>
        private bool notifyWhenPopup = true;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.comboBox_Url = new System.Windows.Forms.ComboBox();
            this.comboBox_SearchWeb = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar_CurrProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Process = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_Bg = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel_Left_Favorites = new System.Windows.Forms.Panel();
            this.label_Left_Favorites = new System.Windows.Forms.Label();
            this.panel_Left_Rss = new System.Windows.Forms.Panel();
            this.label_Left_Rss = new System.Windows.Forms.Label();
            this.panel_LeftHide = new System.Windows.Forms.Panel();
            this.label_More = new System.Windows.Forms.Label();
            this.contextMenuStrip_MoreOpts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Find = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_PrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_SearchWeb = new System.Windows.Forms.Button();
            this.toolStrip_Favorites = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip_Favorites = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSystemWatcher_Favorites = new System.IO.FileSystemWatcher();
            this.toolStrip_OtherTools = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_BlackList = new System.Windows.Forms.ToolStripButton();
            this.panel_Star = new System.Windows.Forms.Panel();
            this.panel_Home = new System.Windows.Forms.Panel();
            this.panel_Refrush = new System.Windows.Forms.Panel();
            this.panel_Stop = new System.Windows.Forms.Panel();
            this.tabBar_Pages = new MilaLor.Controls.TabBar();
            this.navigateButton1 = new MilaLor.Controls.NavigateButton(this.components);
            this.statusStrip1.SuspendLayout();
            this.panel_Bg.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_Left_Favorites.SuspendLayout();
            this.panel_Left_Rss.SuspendLayout();
            this.contextMenuStrip_MoreOpts.SuspendLayout();
            this.contextMenuStrip_Favorites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher_Favorites)).BeginInit();
            this.toolStrip_OtherTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_Url
            // 
            this.comboBox_Url.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Url.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_Url.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox_Url.FormattingEnabled = true;
            this.comboBox_Url.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox_Url.Location = new System.Drawing.Point(208, 8);
            this.comboBox_Url.Name = "comboBox_Url";
            this.comboBox_Url.Size = new System.Drawing.Size(378, 20);
            this.comboBox_Url.TabIndex = 1;
            this.comboBox_Url.SelectedIndexChanged += new System.EventHandler(this.comboBox_Url_SelectedIndexChanged);
            this.comboBox_Url.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Url_KeyDown);
            // 
            // comboBox_SearchWeb
            // 
            this.comboBox_SearchWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SearchWeb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_SearchWeb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_SearchWeb.FormattingEnabled = true;
            this.comboBox_SearchWeb.Location = new System.Drawing.Point(602, 8);
            this.comboBox_SearchWeb.Name = "comboBox_SearchWeb";
            this.comboBox_SearchWeb.Size = new System.Drawing.Size(211, 20);
            this.comboBox_SearchWeb.TabIndex = 3;
            this.comboBox_SearchWeb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SearchWeb_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar_CurrProcess,
            this.toolStripStatusLabel_Process});
            this.statusStrip1.Location = new System.Drawing.Point(0, 507);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(848, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar_CurrProcess
            // 
            this.toolStripProgressBar_CurrProcess.Name = "toolStripProgressBar_CurrProcess";
            this.toolStripProgressBar_CurrProcess.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel_Process
            // 
            this.toolStripStatusLabel_Process.Name = "toolStripStatusLabel_Process";
            this.toolStripStatusLabel_Process.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel_Process.Text = "0/0";
            // 
            // panel_Bg
            // 
            this.panel_Bg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Bg.Controls.Add(this.splitContainer1);
            this.panel_Bg.Location = new System.Drawing.Point(2, 86);
            this.panel_Bg.Name = "panel_Bg";
            this.panel_Bg.Size = new System.Drawing.Size(845, 420);
            this.panel_Bg.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.Panel1.BackgroundImage")));
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.panel_Left_Favorites);
            this.splitContainer1.Panel1.Controls.Add(this.panel_Left_Rss);
            this.splitContainer1.Panel1.Controls.Add(this.panel_LeftHide);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Size = new System.Drawing.Size(845, 420);
            this.splitContainer1.SplitterDistance = 177;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel_Left_Favorites
            // 
            this.panel_Left_Favorites.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Favorites.BackgroundImage = global::MilaLor.Properties.Resources.STAR_SMALL;
            this.panel_Left_Favorites.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Left_Favorites.Controls.Add(this.label_Left_Favorites);
            this.panel_Left_Favorites.Location = new System.Drawing.Point(1, 2);
            this.panel_Left_Favorites.Name = "panel_Left_Favorites";
            this.panel_Left_Favorites.Size = new System.Drawing.Size(22, 76);
            this.panel_Left_Favorites.TabIndex = 1;
            this.panel_Left_Favorites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Left_Favorites_MouseDown);
            // 
            // label_Left_Favorites
            // 
            this.label_Left_Favorites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Left_Favorites.Location = new System.Drawing.Point(3, 26);
            this.label_Left_Favorites.Name = "label_Left_Favorites";
            this.label_Left_Favorites.Size = new System.Drawing.Size(18, 49);
            this.label_Left_Favorites.TabIndex = 0;
            this.label_Left_Favorites.Text = "收藏夹";
            this.label_Left_Favorites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Favorites_MouseDown);
            // 
            // panel_Left_Rss
            // 
            this.panel_Left_Rss.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Rss.BackgroundImage = global::MilaLor.Properties.Resources.RSSSMALL;
            this.panel_Left_Rss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Left_Rss.Controls.Add(this.label_Left_Rss);
            this.panel_Left_Rss.Location = new System.Drawing.Point(1, 80);
            this.panel_Left_Rss.Name = "panel_Left_Rss";
            this.panel_Left_Rss.Size = new System.Drawing.Size(22, 76);
            this.panel_Left_Rss.TabIndex = 2;
            this.panel_Left_Rss.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Left_Favorites_MouseDown);
            // 
            // label_Left_Rss
            // 
            this.label_Left_Rss.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Left_Rss.Location = new System.Drawing.Point(1, 26);
            this.label_Left_Rss.Name = "label_Left_Rss";
            this.label_Left_Rss.Size = new System.Drawing.Size(14, 49);
            this.label_Left_Rss.TabIndex = 0;
            this.label_Left_Rss.Text = "RSS";
            this.label_Left_Rss.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Favorites_MouseDown);
            // 
            // panel_LeftHide
            // 
            this.panel_LeftHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_LeftHide.BackgroundImage = global::MilaLor.Properties.Resources.CLOSEBLUE;
            this.panel_LeftHide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_LeftHide.Location = new System.Drawing.Point(159, 6);
            this.panel_LeftHide.Name = "panel_LeftHide";
            this.panel_LeftHide.Size = new System.Drawing.Size(12, 12);
            this.panel_LeftHide.TabIndex = 0;
            this.panel_LeftHide.MouseLeave += new System.EventHandler(this.panel_LeftHide_MouseLeave);
            this.panel_LeftHide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LeftHide_MouseUp);
            this.panel_LeftHide.MouseEnter += new System.EventHandler(this.panel_LeftHide_MouseEnter);
            // 
            // label_More
            // 
            this.label_More.BackColor = System.Drawing.Color.Transparent;
            this.label_More.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_More.Location = new System.Drawing.Point(176, 4);
            this.label_More.Name = "label_More";
            this.label_More.Size = new System.Drawing.Size(25, 25);
            this.label_More.TabIndex = 10;
            this.label_More.Text = ">>";
            this.label_More.MouseLeave += new System.EventHandler(this.label_More_MouseLeave);
            this.label_More.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_More_MouseDown);
            this.label_More.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_More_MouseUp);
            // 
            // contextMenuStrip_MoreOpts
            // 
            this.contextMenuStrip_MoreOpts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_SaveAs,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Find,
            this.toolStripSeparator3,
            this.toolStripMenuItem_PrintView,
            this.toolStripMenuItem_Print,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Options,
            this.toolStripSeparator4,
            this.toolStripMenuItem_About});
            this.contextMenuStrip_MoreOpts.Name = "contextMenuStrip_MoreOpts";
            this.contextMenuStrip_MoreOpts.Size = new System.Drawing.Size(143, 160);
            // 
            // toolStripMenuItem_SaveAs
            // 
            this.toolStripMenuItem_SaveAs.Image = global::MilaLor.Properties.Resources.SAVESMALLL;
            this.toolStripMenuItem_SaveAs.Name = "toolStripMenuItem_SaveAs";
            this.toolStripMenuItem_SaveAs.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_SaveAs.Text = "页面另存为";
            this.toolStripMenuItem_SaveAs.Click += new System.EventHandler(this.toolStripMenuItem_SaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem_Find
            // 
            this.toolStripMenuItem_Find.Image = global::MilaLor.Properties.Resources.SEARCHSMALL;
            this.toolStripMenuItem_Find.Name = "toolStripMenuItem_Find";
            this.toolStripMenuItem_Find.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Find.Text = "在本页查找";
            this.toolStripMenuItem_Find.Click += new System.EventHandler(this.toolStripMenuItem_Find_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem_PrintView
            // 
            this.toolStripMenuItem_PrintView.Image = global::MilaLor.Properties.Resources.PRINTVIEW;
            this.toolStripMenuItem_PrintView.Name = "toolStripMenuItem_PrintView";
            this.toolStripMenuItem_PrintView.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_PrintView.Text = "打印预览  ";
            this.toolStripMenuItem_PrintView.Click += new System.EventHandler(this.toolStripMenuItem_PrintView_Click);
            // 
            // toolStripMenuItem_Print
            // 
            this.toolStripMenuItem_Print.Image = global::MilaLor.Properties.Resources.PRINTSMALL;
            this.toolStripMenuItem_Print.Name = "toolStripMenuItem_Print";
            this.toolStripMenuItem_Print.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Print.Text = "打印\u3000\u3000\u3000";
            this.toolStripMenuItem_Print.Click += new System.EventHandler(this.toolStripMenuItem_Print_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem_Options
            // 
            this.toolStripMenuItem_Options.Image = global::MilaLor.Properties.Resources.TOOLSMALL;
            this.toolStripMenuItem_Options.Name = "toolStripMenuItem_Options";
            this.toolStripMenuItem_Options.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Options.Text = "Internet选项";
            this.toolStripMenuItem_Options.Click += new System.EventHandler(this.toolStripMenuItem_Options_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem_About
            // 
            this.toolStripMenuItem_About.Name = "toolStripMenuItem_About";
            this.toolStripMenuItem_About.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_About.Text = "关于FishWeb";
            this.toolStripMenuItem_About.Click += new System.EventHandler(this.toolStripMenuItem_About_Click);
            // 
            // button_SearchWeb
            // 
            this.button_SearchWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SearchWeb.BackgroundImage = global::MilaLor.Properties.Resources.SEARCHSMALL;
            this.button_SearchWeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_SearchWeb.Location = new System.Drawing.Point(819, 6);
            this.button_SearchWeb.Name = "button_SearchWeb";
            this.button_SearchWeb.Size = new System.Drawing.Size(23, 23);
            this.button_SearchWeb.TabIndex = 4;
            this.toolTip1.SetToolTip(this.button_SearchWeb, "搜索互联网");
            this.button_SearchWeb.UseVisualStyleBackColor = true;
            this.button_SearchWeb.Click += new System.EventHandler(this.button_SearchWeb_Click);
            // 
            // toolStrip_Favorites
            // 
            this.toolStrip_Favorites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip_Favorites.AutoSize = false;
            this.toolStrip_Favorites.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_Favorites.ContextMenuStrip = this.contextMenuStrip_Favorites;
            this.toolStrip_Favorites.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Favorites.Location = new System.Drawing.Point(0, 35);
            this.toolStrip_Favorites.Name = "toolStrip_Favorites";
            this.toolStrip_Favorites.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_Favorites.Size = new System.Drawing.Size(586, 22);
            this.toolStrip_Favorites.TabIndex = 11;
            this.toolStrip_Favorites.Text = "toolStrip1";
            // 
            // contextMenuStrip_Favorites
            // 
            this.contextMenuStrip_Favorites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo,
            this.toolStripSeparator5,
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder,
            this.toolStripSeparator6,
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir});
            this.contextMenuStrip_Favorites.Name = "contextMenuStrip_Favorites";
            this.contextMenuStrip_Favorites.Size = new System.Drawing.Size(179, 82);
            // 
            // toolStripMenuItem_FavoritesRightMenu_AppendTo
            // 
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo.Image = global::MilaLor.Properties.Resources.FORWARDSMALL;
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo.Name = "toolStripMenuItem_FavoritesRightMenu_AppendTo";
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo.Text = "添加当前页到收藏夹";
            this.toolStripMenuItem_FavoritesRightMenu_AppendTo.Click += new System.EventHandler(this.toolStripMenuItem_FavoritesRightMenu_AppendTo_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem_FavoritesRightMenu_NewFolder
            // 
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder.Image = global::MilaLor.Properties.Resources.FOULDEClOSED;
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder.Name = "toolStripMenuItem_FavoritesRightMenu_NewFolder";
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder.Text = "新建文件夹";
            this.toolStripMenuItem_FavoritesRightMenu_NewFolder.Click += new System.EventHandler(this.toolStripMenuItem_FavoritesRightMenu_NewFolder_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem_FavoritesRightMenu_OpenDir
            // 
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir.Name = "toolStripMenuItem_FavoritesRightMenu_OpenDir";
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir.Text = "打开收藏夹目录";
            this.toolStripMenuItem_FavoritesRightMenu_OpenDir.Click += new System.EventHandler(this.toolStripMenuItem_FavoritesRightMenu_OpenDir_Click);
            // 
            // fileSystemWatcher_Favorites
            // 
            this.fileSystemWatcher_Favorites.EnableRaisingEvents = true;
            this.fileSystemWatcher_Favorites.SynchronizingObject = this;
            this.fileSystemWatcher_Favorites.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Favorites_Renamed);
            this.fileSystemWatcher_Favorites.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Favorites_Deleted);
            this.fileSystemWatcher_Favorites.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Favorites_Created);
            this.fileSystemWatcher_Favorites.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Favorites_Changed);
            // 
            // toolStrip_OtherTools
            // 
            this.toolStrip_OtherTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip_OtherTools.AutoSize = false;
            this.toolStrip_OtherTools.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_OtherTools.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_OtherTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_BlackList});
            this.toolStrip_OtherTools.Location = new System.Drawing.Point(602, 32);
            this.toolStrip_OtherTools.Name = "toolStrip_OtherTools";
            this.toolStrip_OtherTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_OtherTools.Size = new System.Drawing.Size(240, 25);
            this.toolStrip_OtherTools.TabIndex = 12;
            this.toolStrip_OtherTools.Text = "toolStrip1";
            // 
            // toolStripButton_BlackList
            // 
            this.toolStripButton_BlackList.Image = global::MilaLor.Properties.Resources.PAPLESMALL;
            this.toolStripButton_BlackList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_BlackList.Name = "toolStripButton_BlackList";
            this.toolStripButton_BlackList.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton_BlackList.Text = "黑名单";
            this.toolStripButton_BlackList.Click += new System.EventHandler(this.toolStripButton_BlackList_Click);
            // 
            // panel_Star
            // 
            this.panel_Star.BackgroundImage = global::MilaLor.Properties.Resources.SIDEBARSTAR;
            this.panel_Star.Location = new System.Drawing.Point(3, 60);
            this.panel_Star.Name = "panel_Star";
            this.panel_Star.Size = new System.Drawing.Size(22, 22);
            this.panel_Star.TabIndex = 8;
            this.panel_Star.MouseLeave += new System.EventHandler(this.panel_Star_MouseLeave);
            this.panel_Star.Click += new System.EventHandler(this.panel_Star_Click);
            this.panel_Star.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Star_MouseDown);
            this.panel_Star.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Star_MouseUp);
            // 
            // panel_Home
            // 
            this.panel_Home.BackgroundImage = global::MilaLor.Properties.Resources.HOME;
            this.panel_Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Home.Location = new System.Drawing.Point(146, 4);
            this.panel_Home.Name = "panel_Home";
            this.panel_Home.Size = new System.Drawing.Size(25, 25);
            this.panel_Home.TabIndex = 9;
            this.panel_Home.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Home_Paint);
            this.panel_Home.Click += new System.EventHandler(this.panel_Home_Click);
            this.panel_Home.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseDown);
            this.panel_Home.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseUp);
            // 
            // panel_Refrush
            // 
            this.panel_Refrush.BackgroundImage = global::MilaLor.Properties.Resources.REFRUSH;
            this.panel_Refrush.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Refrush.Location = new System.Drawing.Point(115, 4);
            this.panel_Refrush.Name = "panel_Refrush";
            this.panel_Refrush.Size = new System.Drawing.Size(25, 25);
            this.panel_Refrush.TabIndex = 9;
            this.panel_Refrush.Click += new System.EventHandler(this.panel_Refrush_Click);
            this.panel_Refrush.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseDown);
            this.panel_Refrush.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseUp);
            // 
            // panel_Stop
            // 
            this.panel_Stop.BackgroundImage = global::MilaLor.Properties.Resources.STOP;
            this.panel_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Stop.ForeColor = System.Drawing.Color.Black;
            this.panel_Stop.Location = new System.Drawing.Point(84, 4);
            this.panel_Stop.Name = "panel_Stop";
            this.panel_Stop.Size = new System.Drawing.Size(25, 25);
            this.panel_Stop.TabIndex = 9;
            this.panel_Stop.Click += new System.EventHandler(this.panel_Stop_Click);
            this.panel_Stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseDown);
            this.panel_Stop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Stop_MouseUp);
            // 
            // tabBar_Pages
            // 
            this.tabBar_Pages.ActivedTab = null;
            this.tabBar_Pages.ActivedTabColor = System.Drawing.Color.DarkGreen;
            this.tabBar_Pages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBar_Pages.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabBar_Pages.BackgroundImage")));
            this.tabBar_Pages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabBar_Pages.DeactivatedTabColor = System.Drawing.Color.Gray;
            this.tabBar_Pages.Location = new System.Drawing.Point(25, 58);
            this.tabBar_Pages.Name = "tabBar_Pages";
            this.tabBar_Pages.Size = new System.Drawing.Size(823, 28);
            this.tabBar_Pages.TabIndex = 5;
            this.tabBar_Pages.TabMaxWidth = 150;
            this.tabBar_Pages.TabMinWidth = 10;
            this.tabBar_Pages.Text = "tabBar1";
            this.tabBar_Pages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabBar_Pages_MouseDown);
            // 
            // navigateButton1
            // 
            this.navigateButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigateButton1.BackgroundImage")));
            this.navigateButton1.BackwardEnable = false;
            this.navigateButton1.DropdownEnable = false;
            this.navigateButton1.DropdownMenu = null;
            this.navigateButton1.ForwardEnable = false;
            this.navigateButton1.Location = new System.Drawing.Point(3, 3);
            this.navigateButton1.Name = "navigateButton1";
            this.navigateButton1.Size = new System.Drawing.Size(74, 29);
            this.navigateButton1.TabIndex = 0;
            this.navigateButton1.Text = "navigateButton1";
            this.navigateButton1.ForwardButtonClicked += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.navigateButton1_ForwardButtonClicked);
            this.navigateButton1.BackwardButtonClicked += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.navigateButton1_BackwardButtonClicked);
            this.navigateButton1.DrawdownButtonClicked += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.navigateButton1_DrawdownButtonClicked);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 529);
            this.Controls.Add(this.toolStrip_OtherTools);
            this.Controls.Add(this.panel_Star);
            this.Controls.Add(this.label_More);
            this.Controls.Add(this.panel_Home);
            this.Controls.Add(this.panel_Refrush);
            this.Controls.Add(this.panel_Stop);
            this.Controls.Add(this.panel_Bg);
            this.Controls.Add(this.toolStrip_Favorites);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabBar_Pages);
            this.Controls.Add(this.button_SearchWeb);
            this.Controls.Add(this.comboBox_SearchWeb);
            this.Controls.Add(this.comboBox_Url);
            this.Controls.Add(this.navigateButton1);
            this.FormCaption = "MilaLor";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "MilaLor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_Bg.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel_Left_Favorites.ResumeLayout(false);
            this.panel_Left_Rss.ResumeLayout(false);
            this.contextMenuStrip_MoreOpts.ResumeLayout(false);
            this.contextMenuStrip_Favorites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher_Favorites)).EndInit();
            this.toolStrip_OtherTools.ResumeLayout(false);
            this.toolStrip_OtherTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MilaLor.Controls.NavigateButton navigateButton1;
        private System.Windows.Forms.ComboBox comboBox_Url;
        private System.Windows.Forms.ComboBox comboBox_SearchWeb;
        private System.Windows.Forms.Button button_SearchWeb;
        private MilaLor.Controls.TabBar tabBar_Pages;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel_Bg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel_Star;
        private System.Windows.Forms.Panel panel_LeftHide;
        private System.Windows.Forms.Panel panel_Stop;
        private System.Windows.Forms.Panel panel_Refrush;
        private System.Windows.Forms.Panel panel_Home;
        private System.Windows.Forms.Label label_More;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_MoreOpts;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SaveAs;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_CurrProcess;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Process;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PrintView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_About;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Find;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Options;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_Left_Favorites;
        private System.Windows.Forms.Label label_Left_Favorites;
        private System.Windows.Forms.Panel panel_Left_Rss;
        private System.Windows.Forms.Label label_Left_Rss;
        private System.Windows.Forms.ToolStrip toolStrip_Favorites;
        private System.IO.FileSystemWatcher fileSystemWatcher_Favorites;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Favorites;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FavoritesRightMenu_AppendTo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FavoritesRightMenu_NewFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FavoritesRightMenu_OpenDir;
        private System.Windows.Forms.ToolStrip toolStrip_OtherTools;
        private System.Windows.Forms.ToolStripButton toolStripButton_BlackList;
    }
}
