/*
 * Acts as the application's main MDI window, with a ribbon, a tray icon and a skin menu. The
 * constructor builds the controls, records this form as the static instance, steps the splash
 * screen through its messages and closes it. Load sets the titles from configuration and fills the
 * skin and tray menus. It then either switches to the Windows principal or shows the login dialog,
 * and exits the application if no authenticated user results. After a successful login,
 * InitializeMainMenu rebuilds the ribbon from the user's function records and appends a fixed
 * settings page. Clicking a built button loads the assembly named in its function record and shows
 * the form type it names as an MDI child.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Docking;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Csla;
using System.Reflection;
using Jalvovia.Core.Interface;

namespace DrareVik
{
    /// <summary>
    /// 应用程序主窗体(带Ribbon样式标签的)
    /// </summary>
    public partial class MainRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        //系统名称
        string SystemNameStr = ConfigurationManager.ConnectionStrings["SystemNameStr"].ToString().Trim();

        //WebServer地址
        string httpStr = ConfigurationManager.ConnectionStrings["httpStr"].ToString().Trim();

        //升级地址
        string UpdateUrlStr = ConfigurationManager.ConnectionStrings["UpdateUrlStr"].ToString().Trim();
      

        #region Main (Singleton Pattern)

        // 主窗体对象
        private static MainRibbonForm _main;

        #endregion

        //用户角色窗口信息
        private HeadFunInfos headFuns;

        /// <summary>
        /// Created lazily by MyUserFunInfosManager; InitializeMainMenu sets it back to null so each
        /// menu rebuild gets a new manager instead of reusing one from an earlier login.
        /// </summary>
        private UserFunInfosManager myUserFunInfosManager;
       #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public MainRibbonForm()
        {
            //初始化窗体
            InitializeComponent();

            // Set right after InitializeComponent so that Instance returns a form whose controls
            // already exist; a later construction would replace it.
            _main = this;

            // Each status text stays on the splash screen for two seconds, so the constructor
            // blocks for about six seconds in all.
            Splasher.Status = "导入文件...";
            Thread.Sleep(2000);

            Splasher.Status = "Loading Plug/Ins...";
            Thread.Sleep(2000);

            Splasher.Status = "连接远程服务器...";
            Thread.Sleep(2000);

            // The splash is closed inside the constructor, so it is gone before Load can show the
            // login dialog.
            Splasher.Close();
        }

        /// <summary>
        /// Opens one fixed statistics view as an MDI child. It loads the assembly file, creates the
        /// named UserControl, docks it inside a new BaseForm and calls its Execute before showing
        /// the form. Any exception, such as a missing file, an unknown type or a failed cast, ends
        /// the method through the empty catch, and no view appears.
        /// </summary>
        public void LoadDefaultFun()
        {
            try
            {
                // Assembly.LoadFrom resolves this relative file name against the process's current
                // directory.
                Assembly _assembly = Assembly.LoadFrom("Jalvovia.LeaderAnalysisForm.dll");
                //载入显示窗体
                Type controlType = _assembly.GetType("Jalvovia.LeaderAnalysisForm.CountModuleBillAmountControl");
                BaseForm _mychildFrom1 = new BaseForm();
                _mychildFrom1.FormCaption = "数据录入统计";
                // If GetType found no such type it returned null, and CreateInstance then throws,
                // which lands in the catch below.
                UserControl _myuserControl1 = (UserControl)Activator.CreateInstance(controlType);
                // Making the form the parent places the control inside it, and Dock Fill sizes the
                // control to the form's client area.
                _myuserControl1.Parent = _mychildFrom1;
                _myuserControl1.Dock = DockStyle.Fill;
                (_myuserControl1 as IExecute).Execute();
                // MdiParent is set before Show so that the form opens inside this window, where
                // the tabbed MDI manager from the designer displays it as a tab.
                _mychildFrom1.MdiParent = this;
                _mychildFrom1.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 取得主窗体单例对象
        /// </summary>
        internal static MainRibbonForm Instance
        {
            // Returns null until a MainRibbonForm has been constructed.
            get { return MainRibbonForm._main; }
        }

        #endregion


        #region 菜单相关

        /// <summary>
        /// 返回当前用户所有的系统菜单
        /// </summary>
        protected HeadFunInfos HeadFuns
        {
            // Every read queries again for the current user and overwrites headFuns. The identity
            // must be a CIdentity, because otherwise the as-cast gives null and reading Id throws.
            get
            {

                //根据用户情况获取相应的菜单
                headFuns = HeadFunInfos.NewHeadFunInfos((Csla.ApplicationContext.User.Identity as CIdentity).Id);
                return headFuns;
            }
        }

        /// <summary>
        /// 初始化主菜单
        /// </summary>
        protected virtual void InitializeMainMenu()
        {
            // Forces the getter below to build a new manager for this rebuild.
            myUserFunInfosManager = null;

            //首先清空所有选项
            ribbon.Pages.Clear();

            foreach (Function headFun in HeadFuns)
            {
                // Each top-level function becomes one ribbon page, and the Tag keeps the function
                // Id.
                RibbonPage tempRibbonPage = new RibbonPage();
                ribbon.Pages.AddRange(new RibbonPage[] { tempRibbonPage });

                //设置一级标题时,创建标签页头
                tempRibbonPage.Text = headFun.Name.ToString().Trim();
                tempRibbonPage.Tag = headFun.Id;

                // The child entries are handled in the order they are returned, because each
                // button is attached to the most recently created group.
                UserFunInfos funs = MyUserFunInfosManager.GetUserFunInfos(headFun.Id);
                foreach (Function fun in funs)
                {
                    //如果菜单层级是2的创建一个分组
                    if (fun.Style == 2)
                    {
                        // A level-2 entry starts a new group, and the buttons after it go into
                        // that group. For example, the sequence [group A, btn1, group B, btn2]
                        // gives A{btn1} and B{btn2}.
                        RibbonPageGroup rpg = new RibbonPageGroup();
                        tempRibbonPage.Groups.AddRange(new RibbonPageGroup[] { rpg });
                        //设置二级标题分组
                        rpg.Text = fun.Name.ToString().Trim();
                        rpg.Tag = fun.Id;

                        // The group cannot collapse and its caption is not clipped, whatever the
                        // ribbon's width.
                        rpg.AllowMinimize = false;
                        rpg.AllowTextClipping = false;


                    }

                    //否则创建一个按钮
                    else
                    {                        //设置三级标题按钮
                        BarButtonItem _barButtonItem = new BarButtonItem();
                        // Every dynamically built button uses image 12 of the ribbon's image
                        // collection.
                        _barButtonItem.ImageIndex = 12;                       

                        _barButtonItem.Caption = fun.Name.ToString().Trim();

                        //自定义数据用Tag来保存
                        _barButtonItem.Tag = fun.Id;
                        _barButtonItem.RibbonStyle = RibbonItemStyles.Large;
                        // The click handler reads the Tag to find this function's record.
                        _barButtonItem.ItemClick += new ItemClickEventHandler(Main_barButtonItemClick);
                        // A button that comes before any level-2 entry has no group to join, so a
                        // group named after the page is created first. For example, [btn1, group
                        // A, btn2] gives page-name{btn1} and A{btn2}.
                        if (tempRibbonPage.Groups.Count == 0)
                        {
                            RibbonPageGroup rpg = new RibbonPageGroup();

                            //设置二级标题分组
                            rpg.Text = headFun.Name;
                            tempRibbonPage.Groups.AddRange(new RibbonPageGroup[] { rpg });
                        }
                        // Count - 1 always selects the last group added, which keeps the ordering
                        // rule above.
                        tempRibbonPage.Groups[tempRibbonPage.Groups.Count - 1].ItemLinks.AddRange(new BarButtonItem[] { _barButtonItem });

                    }
                }


            }
            // The fixed settings page is added after all of the user's pages, so it is the last
            // tab.
            RibbonPage tempRibbonPageSystem = new RibbonPage();
           
            ribbon.Pages.AddRange(new RibbonPage[] { tempRibbonPageSystem });
            tempRibbonPageSystem.Text = "系统设置";
            RibbonPageGroup rpgUser = new RibbonPageGroup();
            tempRibbonPageSystem.Groups.AddRange(new RibbonPageGroup[] { rpgUser });            
            rpgUser.Text = "用户登录";
            rpgUser.AllowMinimize = false;
            rpgUser.AllowTextClipping = false;
            //用户登录画面
            Login_barButtonItem = new BarButtonItem();
            // The field now refers to a new item, so the Ctrl+L shortcut and Id that the designer
            // gave the old item are not carried over.
            Login_barButtonItem.Caption = "用户登录(&L)";
            
            Login_barButtonItem.ImageIndex =24;            
            Login_barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            Login_barButtonItem.ItemClick += new ItemClickEventHandler(Login_barButtonItem_ItemClick);           
            // rpgUser is the only group so far, so Count - 1 selects it.
            tempRibbonPageSystem.Groups[tempRibbonPageSystem.Groups.Count - 1].ItemLinks.AddRange(new BarButtonItem[] { Login_barButtonItem });

            //用户修改密码
            Password_barButtonItem = new BarButtonItem();
            Password_barButtonItem.Caption = "修改密码(&E)";
            
            Password_barButtonItem.ImageIndex = 8;       
            Password_barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            Password_barButtonItem.ItemClick += new ItemClickEventHandler(Password_barButtonItem_ItemClick);
            tempRibbonPageSystem.Groups[tempRibbonPageSystem.Groups.Count - 1].ItemLinks.AddRange(new BarButtonItem[] { Password_barButtonItem });

            //系统设置
            RibbonPageGroup  rpgSystem = new RibbonPageGroup(); 
            // This second group becomes the last one, so the Web and Update buttons below are
            // attached to it.
            tempRibbonPageSystem.Groups.AddRange(new RibbonPageGroup[] { rpgSystem });
            rpgSystem.Text = "系统设置";
            rpgSystem.AllowMinimize = false;
            rpgSystem.AllowTextClipping = false;
          
            //WEB服务器
            Web_barButtonItem = new BarButtonItem();
            Web_barButtonItem.Caption = "Web服务器配置(&W)";
            
            Web_barButtonItem.ImageIndex =7;            
            Web_barButtonItem.RibbonStyle = RibbonItemStyles.Large;     
            tempRibbonPageSystem.Groups[tempRibbonPageSystem.Groups.Count - 1].ItemLinks.AddRange(new BarButtonItem[] { Web_barButtonItem });

            //升级
            Update_barButtonItem = new BarButtonItem();
            Update_barButtonItem.Caption = "PKPM自动升级(&U)";
            
            Update_barButtonItem.ImageIndex = 29;       
            Update_barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            // The update handler is attached again here because this is a new item, not the one
            // wired in the designer.
            Update_barButtonItem.ItemClick += new ItemClickEventHandler(Update_barButtonItem_ItemClick);
            tempRibbonPageSystem.Groups[tempRibbonPageSystem.Groups.Count - 1].ItemLinks.AddRange(new BarButtonItem[] { Update_barButtonItem });


            // The default view opens after every successful login, together with the rebuilt menu.
            LoadDefaultFun();

            
        }

        /// <summary>
        /// 获取菜单管理对象
        /// </summary>
        protected UserFunInfosManager MyUserFunInfosManager
        {
            // Creates the manager on first use and keeps it until InitializeMainMenu resets it.
            get
            {
                if (myUserFunInfosManager == null)
                    myUserFunInfosManager = new UserFunInfosManager();

                return myUserFunInfosManager;
            }
        }
        #endregion

        #region 主菜单事件


        /// <summary>
        /// The Tag holds the function Id set in InitializeMainMenu. It is used both to fetch the
        /// function record and to fetch the department list that goes into the context handed to
        /// the form.
        /// </summary>
        private void Main_barButtonItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MyContext context = new MyContext();

                //执行菜单的功能
                context.CurrFunction = Function.GetFunInfo(e.Item.Tag.ToString());

                //获取当前单位可以选择的部门信息
                context.CurrDeptInfos = DeptInfosManager.GetSelectDeptInfos(e.Item.Tag.ToString());

                // An entry without a ClassName opens nothing, and only the tray text at the end is
                // updated.
                if (context.CurrFunction.ClassName != null)
                {
                    //根据记录执行菜单
                    Assembly _assembly = Assembly.LoadFrom(context.CurrFunction.DllName);
                    BaseForm _mychildFrom = null;
                    //  实例化对象
                    Type type = _assembly.GetType(context.CurrFunction.ClassName);
                    // For this one class name, an instance already registered in BizFormManager is
                    // reused with the new context and activated. Every other class gets a new form
                    // on each click.
                    if (context.CurrFunction.ClassName == "MilaLor.FormMain")
                    {
                        _mychildFrom = BizFormManager.GetBizForm("MilaLor.FormMain");
                        if (_mychildFrom != null)
                        {
                            _mychildFrom.Context = context;
                            _mychildFrom.Activate();
                        }
                    }
                    //如果这种窗口没有创建
                    if (_mychildFrom == null)
                    {
                        try
                        {
                            // The type needs a public parameterless constructor and must derive
                            // from BaseForm. A failure here is reported with the full exception
                            // text.
                            _mychildFrom = (BaseForm)Activator.CreateInstance(type);
                        }
                        catch (Exception sle)
                        {
                            MessageBox.Show(sle.ToString());
                        }
                    }
                    if (context.CurrFunction.ClassName == "MilaLor.FormMain")
                        BizFormManager.AddBizForm("MilaLor.FormMain", _mychildFrom);
                    // 为窗口加上context
                    _mychildFrom.Context = context;

                    //设置窗体属性
                    _mychildFrom.MdiParent = this;


                    // The button caption becomes the form caption. The form is shown only if
                    // InitForm and then InitData both return true, and InitData is not called when
                    // InitForm fails.
                    _mychildFrom.FormCaption = e.Item.Caption.ToString();
                    //初始化窗体


                    if (_mychildFrom.InitForm() && _mychildFrom.InitData())
                        _mychildFrom.Show();
                }
            }
            catch (Exception sle)
            {
                // Any exception in the lookup, loading or setup shows only its message.
                MessageBox.Show(sle.Message.ToString());
            }
            // This runs whether or not a form opened, and copies the ribbon caption, which Load
            // set from configuration, to the tray tooltip.
            MainnotifyIcon.Text = ribbon.ApplicationCaption.ToString();
        }


        #endregion

        #region 主窗体事件函数

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so MainRibbonForm_Load, including any login dialog,
            // finishes before the styles below are set and Activate runs.
            base.OnLoad(e);
            // These styles double-buffer painting and repaint the whole form on resize, which
            // reduces flicker.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            Activate();
        }

        private void MainRibbonForm_Load(object sender, EventArgs e)
        {
            // The window title and the ribbon caption both come from the SystemNameStr
            // configuration entry.
            this.Text = SystemNameStr;
            this.ribbon.ApplicationCaption = SystemNameStr;
            this.WindowState = FormWindowState.Maximized;
            //加载皮肤
            foreach (SkinContainer cnt in SkinManager.Default.Skins)
            {
                // One check item is made for each registered skin. Its caption and Tag are both
                // the skin name, which OnPaintStyleClick and iPaintStyle_Popup rely on.
                BarCheckItem item = ribbon.Items.CreateCheckItem(cnt.SkinName, false);
                item.Tag = cnt.SkinName;
                item.ItemClick += new ItemClickEventHandler(OnPaintStyleClick);
                iPaintStyle.ItemLinks.Add(item);
            }

            MenuItem menuItem1 = new MenuItem("显示窗口");
            MenuItem menuItem2 = new MenuItem("隐藏窗口");
            MenuItem menuItem3 = new MenuItem("执行程序");
            MenuItem menuItem4 = new MenuItem("退出系统");
            //注册事件
            menuItem1.Click += new System.EventHandler(menuItem1_Click);
            menuItem2.Click += new System.EventHandler(menuItem2_Click);
            menuItem3.Click += new System.EventHandler(menuItem3_Click);
            menuItem4.Click += new System.EventHandler(menuItem4_Click);
            // The tray icon gets a four-item menu: show, hide, a demo message and exit.
            MainnotifyIcon.ContextMenu = new ContextMenu(new MenuItem[] { menuItem1, menuItem2, menuItem3, menuItem4 });
            MainnotifyIcon.DoubleClick += new EventHandler(MainnotifyIcon_DoubleClick);

            //启动windows用户身份
            if (Csla.ApplicationContext.AuthenticationType == "Windows")
            {
                // With Windows authentication, the thread principal becomes the Windows user, and
                // no login dialog or menu rebuild happens on this path.
                AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);
            }
            else
            {
                    // For any other authentication type, the user must log in through the dialog,
                    // and the menu is rebuilt only if it returns OK.
                    DoLogin();
            }

            // If the login was cancelled or failed, the identity is not authenticated and the
            // application exits.
            if (Csla.ApplicationContext.User.Identity.IsAuthenticated)
                this.Visible = true;
            else
                Application.Exit();
        }
     

        private void OnPaintStyleClick(object sender, ItemClickEventArgs e)
        {
            // The skin name from the Tag is applied through the form's DefaultLookAndFeel
            // component.
            MainLookAndFeel.LookAndFeel.SetSkinStyle(e.Item.Tag.ToString());
        }

        private void iPaintStyle_Popup(object sender, EventArgs e)
        {
            // On each popup the check marks are synchronized by comparing every caption with the
            // active skin name. The cast holds because Load adds only BarCheckItems to this menu.
            foreach (BarItemLink link in iPaintStyle.ItemLinks)
                (link.Item as BarCheckItem).Checked = (link.Item.Caption == MainLookAndFeel.LookAndFeel.ActiveSkinName);
        }

        private void MainbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// 菜单一处理事件 显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            // The form is restored and maximized only when it is hidden.
            if (!this.Visible)
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Maximized;
            }
        }
        
        /// <summary>
        /// 菜单二处理事件  隐藏窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (this.Visible)
                this.Visible = false;
        }
        
        /// <summary>
        /// 菜单三处理事件 提示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            MessageBox.Show("演示程序已经执行，此处功能就是显示一个提示框！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// 菜单四处理事件 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            // The form is closed first, and then the message loop is ended for the whole
            // application.
            this.Close();
            Application.Exit();
        }
       
        /// <summary>
        /// 通告栏图标 双击事件 即恢复显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainnotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Shows the window again, maximized, including after ribbon_Resize hid it on minimize.
            this.Visible = true;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 工具栏调整大小时处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbon_Resize(object sender, EventArgs e)
        {
            // When the form is minimized it is hidden, and the tray icon is then the only way back
            // to it.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (this.Visible)
                    this.Visible = false;
            }
        }
        #endregion

     private void DoLogin()
        {
            // The login dialog is modal and owned by this form, and OK leads to a full menu
            // rebuild.
            LoginForm frm = new LoginForm();

            // 显示窗体让用户输入登录凭据。
            DialogResult dr = frm.ShowDialog(this);

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                IPrincipal _oldPrincipal = Csla.ApplicationContext.User;
                InitializeMainMenu();
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MainRibbonForm_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows the login dialog again, so a different user can log in and get their own menu.
        /// </summary>
        private void Login_barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoLogin();
        }
        private void Password_barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoLogin();
        }
        
        private void Update_barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 从升级地址下载新版本到 UpdateTemp，有待升级的版本时才启动升级程序
            Main.VersionUpdate.VersionUpdate update = new Main.VersionUpdate.VersionUpdate();
            // The update server address comes from the UpdateUrlStr configuration entry.
            update.ServerAddress = UpdateUrlStr;
            try
            {
                // The download starts only when a newer version is reported. Any exception from
                // the check or the download shows its message and stops the update.
                if (update.CheckNewVersion())
                    update.DownForUpdate();
            }
            catch (Exception sle)
            {
                MessageBox.Show(sle.Message.ToString());
                return;
            }
            // Even after a download, the updater is launched only when IsRequireUpdate reports a
            // pending version.
            if (!update.IsRequireUpdate())
            {
                MessageBox.Show("当前已是最新版本！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The form is closed and disposed before the updater executable is started by its
            // relative name from the current directory.
            Close();
            Dispose();
            Process.Start("FENBEVOUpdate.exe", "");
        }
	}
}
