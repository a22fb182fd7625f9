/*
 * Hosts a tabbed web browser inside a BaseForm. Each tab pairs a Controls.Tab with an AxWebBrowser
 * through one WebPageInfo, which is stored in the Tag of both. Every navigation path (startup
 * login page, favorites, URL box, search, popups) goes through AddNewPage, which checks the
 * address against BlackListManager first. NavigateComplete2 and DocumentComplete check the final
 * address again and remove the tab of a blacklisted page. The favorites toolbar is rebuilt from
 * .url files in the user's Favorites folder whenever that folder or a shortcut changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using mshtml;
using AxSHDocVw;
using Jalvovia.BaseForm;
using Csla;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using System.Configuration;
 
namespace MilaLor
{
    public partial class FormMain : BaseForm
    {
        public FormMain()
        {
            InitializeComponent();
            // IniComponent runs after InitializeComponent because it uses the controls and the
            // file system watcher created there.
            IniComponent(); 
        }

        /// <summary>
        /// Collapses the left sidebar and points the favorites watcher at the user's Favorites
        /// folder. It then builds the favorites toolbar once and loads the blacklist, so CheckUrl
        /// has data before the first page is opened.
        /// </summary>
        private void IniComponent()
        {
            // Double buffering reduces flicker when tabs and browser controls are swapped in and
            // out.
            this.DoubleBuffered = true;
            splitContainer1.Panel1Collapsed = true;
            fileSystemWatcher_Favorites.Path = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            // The toolbar is built once here; later rebuilds come from the watcher events and from
            // shortcut edits and deletes.
            ReadFavorites();  //读取收藏夹
            // Must be loaded before InitData calls MainMenuClick, because AddNewPage checks every
            // URL against this list.
            BlackListManager.LoadBlackListFormFile(); //加载黑名单
        }

        /// <summary>
        /// Lays out the top bar and hides the favorites strip, the other tool strip and the URL
        /// box. It then opens the current function's page. Returns true on every path that does not
        /// throw.
        /// </summary>
        public override bool InitData()
        {
            // With this cleared, tab_Disposed does not open a replacement blank tab when the last
            // tab closes, and FormMain_Shown does not add a home-page tab.
            atLeastOneTab = false;
            panel_Star.Top = toolStrip_Favorites.Top;
            tabBar_Pages.Top = toolStrip_Favorites.Top;
            panel_Bg.Top = tabBar_Pages.Top + tabBar_Pages.Height;
            toolStrip_Favorites.Visible = false;
            toolStrip_OtherTools.Visible = false;
            comboBox_Url.Visible = false;
            panel_Star.Enabled = false;
            // The browser area gets whatever height remains after the navigation buttons, tab bar
            // and status strip. For example, a form height of 600 with heights of 40, 30 and 22
            // leaves 508.
            panel_Bg.Height = Height - navigateButton1.Height - tabBar_Pages.Height - statusStrip1.Height;

            #region 网页地址
            // Builds the '$'-separated string MainMenuClick expects: LinkFile, Wbs, login id,
            // password, then function name. The password sits between the third field and the
            // last, so MainMenuClick can rejoin it if it contains '$'.
            MainMenuClick(
                  Context.CurrFunction.LinkFile.Trim() + "$" + Context.CurrFunction.Wbs.Trim() + "$" + ((CIdentity)Csla.ApplicationContext.User.Identity).LoginId
                   + "$" + ((CIdentity)Csla.ApplicationContext.User.Identity).Password + "$" + Context.CurrFunction.Name.Trim()
                );  
            #endregion

            // Sets the caption again, from the untrimmed function name; MainMenuClick has already
            // set it from the trimmed one.
            Text = Context.CurrFunction.Name.ToString();
            return true;
        }
          
        /// <summary>
        /// Returns the single FormMain registered under the key "MilaLor.FormMain" in
        /// BizFormManager. The first call creates and registers it, so later calls get the same
        /// window.
        /// </summary>
        public static BaseForm NewBizForm()
        {
            if (BizFormManager.GetBizForm("MilaLor.FormMain") == null)
            {
                FormMain frm = new FormMain(); 
                BizFormManager.AddBizForm("MilaLor.FormMain", frm);
                return frm;
            }
            return BizFormManager.GetBizForm("MilaLor.FormMain"); 
        }

        /// <summary>
        /// Builds the start URL for the embedded login. The addressStr passed in is replaced
        /// according to Context.CurrPrjInfo: with a project id it becomes the redirect page
        /// carrying treeNo and that id, and with no project info it becomes the business area
        /// selection page carrying treeNo. With project info but a null id it stays as given. The
        /// chosen path and the password each go through Crypt.EncryptStr with userName as second
        /// argument, then are appended to the server base address as DefaultLoginPath,
        /// DefaultLoginUserName and DefaultLoginPassWord.
        /// </summary>
        private string InitHomePage(string addressStr, string treeNo, string userName, string userPass)
        {
            string[] address;
            string funAddr = "";
            string funPara;

            // Example: "a.aspx?x=1" splits into "a.aspx" and "x=1". An address without '?' gives
            // one part, and one with two '?' gives three, which takes the else branch below.
            address = addressStr.Trim().Split('?');
            // funAddr is built from the path plus treeno and, only when there was exactly one '?',
            // a para value made by Crypt.Get_EncryptStr from the query part.
            if (addressStr.Length > 0)
            {
                if (address.Length == 2)
                {
                    funPara = Crypt.Get_EncryptStr(address[1], userName);

                    funAddr = address[0] + "?treeno=" + treeNo + "&para=" + funPara;
                }
                else
                {
                    funAddr = address[0] + "?treeno=" + treeNo;
                }
            }

            // The path sent to the server is chosen here from the project context, overriding the
            // caller's address in two of the three cases.
            if (Context.CurrPrjInfo != null)
            {
                //地址作替换
                if (Context.CurrPrjInfo.Id != null)
                {
                    addressStr = "WorkAsp/extend/Leader/PageRedirect.aspx?TreeNo=0160002018&FunWBS=" + treeNo + "&ProjectID=" + Context.CurrPrjInfo.Id.ToString() + "&ProjectName=";
                }
            }
            else
            {
                addressStr = "Systemasp/AppSys/ExecApp/OutPage/OutListbusinessAreaSelect.aspx?treeno=" + treeNo;
            }

            #region 加密
            // Only the final path is passed through Crypt.EncryptStr; the user name goes into the
            // URL as given.
            addressStr = Crypt.EncryptStr(addressStr, userName);
            //要跳转的网址
            string milalorUrlAndLogin = GlobalSvrParam.Default.HttpStr;
            // The server base address comes from GlobalSvrParam.Default.HttpStr, falling back to
            // the "httpStr" connection string when that is null or empty. If the config entry is
            // also missing, the indexer returns null and ToString throws.
            if (string.IsNullOrEmpty(milalorUrlAndLogin)) milalorUrlAndLogin = ConfigurationManager.ConnectionStrings["httpStr"].ToString();

            //跳转网址
            return milalorUrlAndLogin + "?DefaultLoginPath=" + addressStr + "&DefaultLoginUserName=" + userName + "&DefaultLoginPassWord=" + Crypt.EncryptStr(userPass, userName);
            #endregion
        }

        /// <summary>
        /// Opens the page described by a '$'-separated string. Field 0 goes to InitHomePage as the
        /// address, field 1 as the tree number and field 2 as the user name. The last field becomes
        /// the caption, and every field between the third and the last is rejoined with '$' to form
        /// the password.
        /// </summary>
        public void MainMenuClick(string TagAddressStr)
        {
            string treeno = "";
            string fwdd = "";
            string strUserName = "";
            string strPassWord = "";
            string strText = "";

            string[] address;
            address = TagAddressStr.Trim().Split('$');
            treeno = address[0];
            fwdd = address[1];
            strUserName = address[2];
            // Example: "L$W$u$p$q$Title" splits into 6 parts, so Join takes 6-4=2 parts from index
            // 3 and yields "p$q". Exactly four parts give an empty password and use the fourth as
            // caption. Fewer than four parts throw here, before the try below.
            strPassWord = string.Join("$", address, 3, address.Length - 4);
            strText = address[address.Length - 1];

            //跳转到首页
            try
            {
                // The form is shown first if hidden, so the new tab has a visible host.
                if (!Visible)
                {
                    Show();
                }

                Text = strText;

                // With overrideBlank set, a blank tab or a tab already holding the same URL is
                // reused instead of adding another.
                AddNewPage(InitHomePage(treeno, fwdd, strUserName, strPassWord), true, true);

            }
            catch (Exception ex)
            {
                // Errors from building the URL or opening the tab are reported with the full
                // exception text rather than just the message.
                MessageBox.Show(ex.ToString());
            } 
        }

        #region 收藏夹

        /// <summary>
        /// 当收藏夹目录发生变动时调用
        /// </summary>
        private void OnFavoritesDirectoryChanged()
        {
            // Every trigger rebuilds the whole toolbar; no single item is patched in place.
            ReadFavorites();
        }

        /// <summary>
        /// 读取收藏夹
        /// </summary>
        private void ReadFavorites()
        {
            // Rebuilds the favorites toolbar from scratch: the star button, a separator, one
            // drop-down per subfolder of Favorites, then one "其它" drop-down for .url files in the
            // Favorites root when any exist. Each shortcut item keeps its InternetShortcut in Tag
            // and owns a hidden submenu of open, open-and-activate, edit and delete, which
            // menuItem_MouseDown reveals. Any exception ends the rebuild silently, leaving
            // whatever items were added so far.
            try
            {
                // Clearing first makes each rebuild replace the previous items instead of adding
                // to them.
                toolStrip_Favorites.Items.Clear();

                ToolStripButton button = new ToolStripButton("收藏夹", MilaLor.Properties.Resources.STAR_SMALL);
                button.Click += buttonSet_Click;
                toolStrip_Favorites.Items.Add(button);

                //分隔符
                toolStrip_Favorites.Items.Add(new ToolStripSeparator());

                string favoritesDir = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                var dirInfo = new DirectoryInfo(favoritesDir);
                //搜寻第一级目录
                DirectoryInfo[] dirs = dirInfo.GetDirectories();
                // Only direct subfolders get a drop-down. Folders nested deeper do not appear, and
                // each drop-down lists only the files directly inside its folder.
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo dir = dirs[i];
                    var dropButton = new ToolStripDropDownButton(dir.Name, MilaLor.Properties.Resources.FOULDEClOSED);
                    dropButton.DropDownOpening += dropButton_DropDownOpening;  //点击文件打开收藏夹
                    toolStrip_Favorites.Items.Add(dropButton);

                    //追加当前页菜单按钮
                    var menuItem_AppendCurrentPage = new ToolStripMenuItem("追加当前页到收藏夹", MilaLor.Properties.Resources.FORWARDSMALL, null, "AppendCurrentPage");
                    // Tag holds the target folder path; menuItemAppend_Click reads it back as the
                    // destination for a new shortcut.
                    menuItem_AppendCurrentPage.Tag = dir.FullName;
                    menuItem_AppendCurrentPage.Click += menuItemAppend_Click;
                    dropButton.DropDownItems.Add(menuItem_AppendCurrentPage);
                    dropButton.DropDownItems.Add(new ToolStripSeparator());

                    // Only *.url files are listed; other file types in the folder are ignored.
                    FileInfo[] fileInfos = dir.GetFiles("*.url");   //搜寻.url快捷文件
                    for (int j = 0; j < fileInfos.Length; j++)
                    {
                        FileInfo fileInfo = fileInfos[j];
                        //快捷按钮菜单
                        var itemLink = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(fileInfo.Name), MilaLor.Properties.Resources.PAGESMALL, null, fileInfo.Name);
                        // Parsed once at build time; the Tag keeps this snapshot until the next
                        // rebuild.
                        InternetShortcut shortcut = ReadInternetShortcutInfo(fileInfo.FullName);
                        itemLink.Tag = shortcut;
                        itemLink.MouseDown += menuItem_MouseDown;
                        dropButton.DropDownItems.Add(itemLink); //快捷菜单

                        //打开
                        var itemOpen = new ToolStripMenuItem("打开", null);
                        //打开并激活
                        var itemOpenAndActive = new ToolStripMenuItem("打开并激活", null);
                        //编辑
                        var itemEdit = new ToolStripMenuItem("编辑", null);
                        //删除
                        var itemDel = new ToolStripMenuItem("删除", null);

                        // All four actions share the same InternetShortcut, so each click handler
                        // reads its target straight from its own Tag.
                        itemOpen.Tag = itemOpenAndActive.Tag = itemEdit.Tag = itemDel.Tag = shortcut; //初始化tag
                        // The actions start hidden. A single left click in menuItem_MouseDown
                        // makes them available, and opening a folder or pressing another entry
                        // hides them again.
                        itemOpen.Available = itemOpenAndActive.Available = itemEdit.Available = itemDel.Available = false;
                        itemOpen.Click += itemOpen_Click;
                        itemOpenAndActive.Click += itemOpenAndActive_Click;
                        itemEdit.Click += itemEdit_Click;
                        itemDel.Click += itemDel_Click;
                        itemLink.DropDownItems.AddRange(new ToolStripItem[] { itemOpen, itemOpenAndActive, new ToolStripSeparator(), itemEdit, itemDel });
                    }
                }

                //搜寻第二级目录，格式为*.url
                FileInfo[] fileInfos2 = dirInfo.GetFiles("*.url");
                // The "其它" button is added only when the Favorites root holds at least one .url
                // file.
                if (fileInfos2.Length > 0)
                {
                    var dropButton = new ToolStripDropDownButton("其它", MilaLor.Properties.Resources.FOULDEClOSED);
                    dropButton.DropDownOpening += dropButton_DropDownOpening;  //点击文件打开收藏夹
                    toolStrip_Favorites.Items.Add(dropButton);

                    //追加当前页菜单按钮
                    var menuItem_AppendCurrentPage = new ToolStripMenuItem("追加当前页到收藏夹", MilaLor.Properties.Resources.FORWARDSMALL, null, "AppendCurrentPage");
                    // Appending from this menu writes into the Favorites root itself, not into a
                    // subfolder.
                    menuItem_AppendCurrentPage.Tag = dirInfo.FullName;
                    menuItem_AppendCurrentPage.Click += menuItemAppend_Click;
                    dropButton.DropDownItems.Add(menuItem_AppendCurrentPage);
                    dropButton.DropDownItems.Add(new ToolStripSeparator());

                    // Root-level shortcuts get the same item layout and handlers as those in
                    // subfolders.
                    FileInfo[] fileInfos = fileInfos2;   //搜寻.url快捷文件
                    for (int j = 0; j < fileInfos.Length; j++)
                    {
                        FileInfo fileInfo = fileInfos[j];
                        //快捷按钮菜单
                        ToolStripMenuItem itemLink = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(fileInfo.Name), MilaLor.Properties.Resources.PAGESMALL, null, fileInfo.Name);
                        InternetShortcut shortcut = ReadInternetShortcutInfo(fileInfo.FullName);
                        itemLink.Tag = shortcut;
                        itemLink.MouseDown += menuItem_MouseDown;
                        dropButton.DropDownItems.Add(itemLink); //快捷菜单

                        //打开
                        var itemOpen = new ToolStripMenuItem("打开", null);
                        //打开并激活
                        var itemOpenAndActive = new ToolStripMenuItem("打开并激活", null);
                        //编辑
                        var itemEdit = new ToolStripMenuItem("编辑", null);
                        //删除
                        var itemDel = new ToolStripMenuItem("删除", null);

                        itemOpen.Tag = itemOpenAndActive.Tag = itemEdit.Tag = itemDel.Tag = shortcut; //初始化tag
                        itemOpen.Available = itemOpenAndActive.Available = itemEdit.Available = itemDel.Available = false;
                        itemOpen.Click += itemOpen_Click;
                        itemOpenAndActive.Click += itemOpenAndActive_Click;
                        itemEdit.Click += itemEdit_Click;
                        itemDel.Click += itemDel_Click;
                        itemLink.DropDownItems.AddRange(new ToolStripItem[] { itemOpen, itemOpenAndActive, new ToolStripSeparator(), itemEdit, itemDel });
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Opens the favorites context menu just below the toolbar, 5 pixels in from its left edge.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            contextMenuStrip_Favorites.Show(toolStrip_Favorites, 5, toolStrip_Favorites.Height); 
        } 

        /// <summary>
        /// Each time a folder drop-down opens, any shortcut submenu left open is closed and its
        /// actions hidden. The folder therefore always opens showing only plain shortcut entries.
        /// </summary>
        private void dropButton_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripDropDownButton dropButton = sender as ToolStripDropDownButton;

            for (int i = 0; i < dropButton.DropDownItems.Count; i++)
            {
                ToolStripMenuItem menuItem = dropButton.DropDownItems[i] as ToolStripMenuItem;
                if (menuItem != null && menuItem.HasDropDownItems) //关闭已经打开的下3级菜单
                {
                    menuItem.HideDropDown();
                    for (int j = 0; j < menuItem.DropDownItems.Count; j++)
                    {
                        menuItem.DropDownItems[j].Available = false;
                    }
                }
            }
        }

        //当按下菜单项时
        private void menuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles a press on a shortcut entry. First every shortcut submenu among its
            // siblings, its own included, is closed and hidden. Then a single left click reveals
            // and opens this entry's actions, and a double click opens its URL in an active tab. A
            // double click arrives as a Clicks==1 press followed by a Clicks==2 press, so the
            // second press closes the actions again before opening the page. Other buttons only
            // close the submenus.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            for (int i = 0; i < menuItem.Owner.Items.Count; i++)
            {
                ToolStripMenuItem sibling = menuItem.Owner.Items[i] as ToolStripMenuItem;
                if (sibling != null && sibling.HasDropDownItems) //关闭已经打开的下3级菜单
                {
                    sibling.HideDropDown();
                    for (int j = 0; j < sibling.DropDownItems.Count; j++)
                    {
                        sibling.DropDownItems[j].Available = false;
                    }
                }
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 1) //单击右侧箭头
            {
                for (int i = 0; i < menuItem.DropDownItems.Count; i++)
                {
                    menuItem.DropDownItems[i].Available = true;
                }
                menuItem.ShowDropDown();
            }
            else if (e.Button == MouseButtons.Left && e.Clicks >= 2) //双击
            {
                // A shortcut file without a URL= line gives an empty Url, so AddNewPage then
                // yields a blank tab with no navigation.
                InternetShortcut shortcut = menuItem.Tag as InternetShortcut;
                if (shortcut != null)
                {
                    AddNewPage(shortcut.Url, true, true);
                }
            } 
        }

        /// <summary>
        /// Asks for confirmation with OK as the default button, then deletes the .url file and
        /// rebuilds the toolbar. If the delete throws, the exception is swallowed and the rebuild
        /// is skipped.
        /// </summary>
        private void itemDel_Click(object sender, EventArgs e)
        {
            InternetShortcut shortcut = (sender as ToolStripMenuItem).Tag as InternetShortcut;
            if (shortcut != null) //delete
            {
                string question = "确实要删除快捷方式：\n\n" + Path.GetFileNameWithoutExtension(shortcut.Path) + "\n\n" + shortcut.Url;
                if (MessageBox.Show(question, "删除快捷方式", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    try
                    {
                        File.Delete(shortcut.Path);
                        OnFavoritesDirectoryChanged();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Opens the shortcut dialog with false as its second argument. On OK the old file is
        /// deleted before the dialog's shortcut is written, so a changed name or folder leaves no
        /// file at the old path. Any exception from the delete is swallowed.
        /// </summary>
        private void itemEdit_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            InternetShortcut shortcut = menuItem.Tag as InternetShortcut;
            if (shortcut != null)
            {
                FormCreateInternetShortcut form = new FormCreateInternetShortcut(shortcut, false);
                if (form.ShowDialog() == DialogResult.OK) //modify
                {
                    try
                    {
                        File.Delete(shortcut.Path);
                        CreateInternetShortcut(form.ShortCut);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Opens the shortcut in a tab with actived true; itemOpen_Click differs only in passing
        /// false. That value goes to tabBar_Pages.AddTab for new tabs and decides whether the URL
        /// box is updated.
        /// </summary>
        private void itemOpenAndActive_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            InternetShortcut shortcut = menuItem.Tag as InternetShortcut;
            if (shortcut != null)
            {
                AddNewPage(shortcut.Url, true, true);
            }
        }

        private void itemOpen_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            InternetShortcut shortcut = menuItem.Tag as InternetShortcut;
            if (shortcut != null)
            {
                AddNewPage(shortcut.Url, false, true);
            }
        }

        //当按下追加菜单栏时，对应的目录为menuItem.Tag
        private void menuItemAppend_Click(object sender, EventArgs e)
        {
            // The click does nothing unless there is a live browser for the active tab.
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem != null)
                {
                    var dir = menuItem.Tag as string;
                    AppenCurrentPageToFavorites(dir);
                }
            }
        }
         
        /// <summary>
        /// Proposes a shortcut for the current page in dir, named after the page title. Characters
        /// not allowed in file names become underscores, so "News: A/B" gives "News_ A_B.url".
        /// Nothing happens if the folder does not exist or the page has no title. The dialog opens
        /// with true as its second argument and may change the shortcut before
        /// CreateInternetShortcut writes it.
        /// </summary>
        private void AppenCurrentPageToFavorites(string dir)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                string title = browser.LocationName;
                if (Directory.Exists(dir) && !string.IsNullOrEmpty(title))
                {
                    foreach (char c in Path.GetInvalidFileNameChars()) title = title.Replace(c, '_');
                    string fileName = dir + Path.DirectorySeparatorChar + title + ".url";
                    // Modified and IconFile start empty and IconIndex at 0.
                    var shortcut = new InternetShortcut(browser.LocationURL, fileName, "", "", 0);
                    var form = new FormCreateInternetShortcut(shortcut, true);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        CreateInternetShortcut(form.ShortCut);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the shortcut as an INI-style file: an [InternetShortcut] section with URL,
        /// Modified, IconFile and IconIndex keys. It replaces any existing file and first creates
        /// the folder when needed. Failures are swallowed, and the toolbar is rebuilt either way.
        /// </summary>
        private void CreateInternetShortcut(InternetShortcut shortcut)
        {
            #region
            StreamWriter writer = null;
            try
            {
                string dir = Path.GetDirectoryName(shortcut.Path);
                if (dir != null && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // The false argument opens the file for overwrite rather than append.
                writer = new StreamWriter(shortcut.Path, false);
                writer.WriteLine("[InternetShortcut]");
                writer.WriteLine("URL=" + shortcut.Url);
                writer.WriteLine("Modified=" + shortcut.Modified);
                writer.WriteLine("IconFile=" + shortcut.IconFile);
                writer.WriteLine("IconIndex=" + shortcut.IconIndex);
            }
            catch { }
            finally
            {
                // Closing in finally releases the file handle even after a failed write, before
                // the rebuild below reads the folder.
                if (writer != null) writer.Close();
            }
            #endregion

            OnFavoritesDirectoryChanged();
        }

        /// <summary>
        /// Reads the four keys back from a .url file line by line, trimming each line and ignoring
        /// section headers and unknown keys. A missing file gives empty strings and index 0. If
        /// IconIndex is not an integer, int.Parse throws, reading stops there, and keys after it
        /// keep their defaults. The given path is always returned as Path, so delete and edit can
        /// find the file later.
        /// </summary>
        private InternetShortcut ReadInternetShortcutInfo(string shortcutFile)
        {
            string url = "";
            string modified = "";
            string iconFile = "";
            int iconIndex = 0;

            if (File.Exists(shortcutFile))
            {
                #region
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader(shortcutFile);
                    while (reader.Peek() >= 0)
                    {
                        string line = reader.ReadLine().Trim();
                        if (line.StartsWith("URL="))
                        {
                            // Each offset is its key's length including '=': "URL=" is 4,
                            // "Modified=" and "IconFile=" are 9, "IconIndex=" is 10. Matching is
                            // case-sensitive, and a key repeated later overwrites the earlier
                            // value.
                            url = line.Substring(4);
                        }
                        else if (line.StartsWith("Modified="))
                        {
                            modified = line.Substring(9);
                        }
                        else if (line.StartsWith("IconFile="))
                        {
                            iconFile = line.Substring(9);
                        }
                        else if (line.StartsWith("IconIndex="))
                        {
                            iconIndex = int.Parse(line.Substring(10));
                        }
                        else
                        {
                            ; // ignore other lines
                        }
                    }
                }
                catch { }
                finally
                {
                    if (reader != null) reader.Close();
                }
                #endregion
            }

            return new InternetShortcut(url, shortcutFile, modified, iconFile, iconIndex);
        }

        /// <summary>
        /// Returns true when url may be opened. A blacklisted url is refused unless notifyWhenPopup
        /// is set and the user answers Yes in FormBlacknameNotify. After any other answer the flag
        /// takes the dialog's Notify value; once it is false, later blacklisted urls are refused
        /// without asking.
        /// </summary>
        private bool CheckUrl(string url)
        {
            if (BlackListManager.IsInBlackList(url))
            {
                if (notifyWhenPopup)
                {
                    var notify = new FormBlacknameNotify(url);
                    if (notify.ShowDialog() == DialogResult.Yes)
                    {
                        return true;
                    }
                    notifyWhenPopup = notify.Notify;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens url in a tab and returns its WebPageInfo, or null when CheckUrl refuses the url.
        /// With overrideBlank, it reuses the first tab whose browser has no document, sits on
        /// about:blank, or has a stored Url equal to a non-empty url. Otherwise it creates a new
        /// tab and browser, links them through one WebPageInfo, wires the browser events and adds
        /// both. An empty url opens or reuses a tab without navigating, which browser_NewWindow2
        /// relies on to receive a popup.
        /// </summary>
        private WebPageInfo AddNewPage(string url, bool actived, bool overrideBlank)
        {
            #region
            if (!CheckUrl(url)) return null;

            Controls.Tab tab = null;
            AxWebBrowser browser = null;
            WebPageInfo info = null;      
           
            if (overrideBlank) //是否强制重用空白页
            {
                foreach (Controls.Tab temptab in tabBar_Pages.TabList)
                {
                    WebPageInfo pageInfo = temptab.Tag as WebPageInfo;
                    //当第二个页面Document为null,LocationURL为about:blank或者链接有其它空白页时可以使用
                    if (pageInfo != null && pageInfo.Browser != null
                        && (pageInfo.Browser.Document == null || pageInfo.Browser.LocationURL.Equals("about:blank") || (!string.IsNullOrEmpty(url) && pageInfo.Url == url)))
                    {
                        tab = temptab;
                        browser = pageInfo.Browser;
                        info = pageInfo;
                        break;
                    }
                } //end foreach
            } //end if

            if (tab == null)
            {
                // New tabs are captioned with the url, or "空白页" when it is empty, until
                // browser_TitleChange replaces the text.
                tab = new Controls.Tab(string.IsNullOrEmpty(url) ? "空白页" : url);
                browser = new AxWebBrowser();
                info = new WebPageInfo(tab, browser) {Url = url};
                tab.Tag = info; //标签的tag对应一个WebPageInfo
                // Both Tags point to the same object, so handlers reached from the tab or from the
                // browser see the same page state.
                browser.Tag = info; //浏览器的tag对应一个WebPageInfo

                // Selected and Disposed drive tab_Selected and tab_Disposed, which swap in and
                // tear down this tab's browser.
                tab.Selected += tab_Selected;
                tab.Disposed += tab_Disposed;

                browser.Dock = DockStyle.Fill;
                browser.BeforeNavigate2 += browser_BeforeNavigate2;
                browser.NavigateComplete2 += browser_NavigateComplete2;
                browser.TitleChange += browser_TitleChange; //标题等信息发生变化时通知的，包括窗口标题
                browser.NewWindow2 += browser_NewWindow2;
                browser.NewWindow3 += browser_NewWindow3;
                browser.CommandStateChange += browser_CommandStateChange;
                browser.ProgressChange += browser_ProgressChange;
                browser.DocumentComplete += browser_DocumentComplete;
                browser.WindowClosing += browser_WindowClosing;

                tabBar_Pages.AddTab(tab, actived);

                // The browser joins any others already in Panel2; tab_Selected later clears Panel2
                // and keeps only the selected tab's browser.
                splitContainer1.Panel2.Controls.Add(browser);
            } 

            // Set on every call, including for reused tabs and when actived is false.
            tab.State = MilaLor.Controls.TabState.Actived;

            //如果当前页不为空,则navigate
            if (!string.IsNullOrEmpty(url))
            {
                // Silent suppresses the control's dialog boxes for this browser.
                browser.Silent = true;
                browser.Navigate(url);
                if (actived)
                {
                    // The URL box is updated only for a tab opened as active.
                    comboBox_Url.Text = url;
                }
            }

            #endregion
            return info;
        }

        /// <summary>
        /// After a document finishes loading, its final location is checked again. A page that has
        /// ended up on a blacklisted address loses its tab.
        /// </summary>
        private void browser_DocumentComplete(object sender, DWebBrowserEvents2_DocumentCompleteEvent e)
        {
            //关闭第2级广告
            var browser = sender as AxWebBrowser;
            WebPageInfo info = browser.Tag as WebPageInfo;
            if (info != null && !CheckUrl(browser.LocationURL)
                 && info.Tab != null)
            {
                tabBar_Pages.RemoveTab(info.Tab);
            }
        }

        /// <summary>
        /// Stores progress on the page's WebPageInfo so tab_Selected can restore it, and updates
        /// the status bar only for the active tab's browser. Equal progress and maximum, both zero
        /// included, show "100%". Otherwise the bar is scaled: 30 of 120 with a bar maximum of 100
        /// gives (int)(0.25*100)=25, capped at the maximum. Negative or out-of-range values leave
        /// the status bar unchanged.
        /// </summary>
        private void browser_ProgressChange(object sender, DWebBrowserEvents2_ProgressChangeEvent e)
        {
            var browser = sender as AxWebBrowser;
            AxWebBrowser cBrowser = GetCurrentBrowser();
            var info = browser.Tag as WebPageInfo;
            if (info != null)
            {
                info.Process = e.progress;
                info.TotalProcess = e.progressMax;
            }

            if (browser.Equals(cBrowser))
            {
                if (e.progress == e.progressMax)
                {
                    toolStripStatusLabel_Process.Text = "100%";
                    toolStripProgressBar_CurrProcess.Value = toolStripProgressBar_CurrProcess.Maximum;
                }
                else if (e.progressMax > 0 && e.progress >= 0 && e.progress <= e.progressMax)
                {
                    toolStripStatusLabel_Process.Text = e.progress + "/" + e.progressMax;
                    toolStripProgressBar_CurrProcess.Value = Math.Min(toolStripProgressBar_CurrProcess.Maximum, (int)(e.progress / (float)e.progressMax * toolStripProgressBar_CurrProcess.Maximum));
                }
            }
        }

        /// <summary>
        /// Command 1 reports whether the browser can go forward and command 2 whether it can go
        /// back. Each is saved on the page's WebPageInfo for every browser but pushed to
        /// navigateButton1 only for the active browser. Other commands are ignored.
        /// </summary>
        private void browser_CommandStateChange(object sender, DWebBrowserEvents2_CommandStateChangeEvent e)
        {
            var browser = sender as AxWebBrowser;
            AxWebBrowser cBrowser = GetCurrentBrowser();
            var info = browser.Tag as WebPageInfo;
            if (info != null)
            {
                switch (e.command)
                {
                    case 1: //forward
                        if (cBrowser != null && cBrowser.Equals(browser))
                        {
                            navigateButton1.ForwardEnable = e.enable;
                        }
                        info.CanGoForward = e.enable;
                        break;
                    case 2: //backforward
                        if (cBrowser != null && cBrowser.Equals(browser))
                        {
                            navigateButton1.BackwardEnable = e.enable;
                        }
                        info.CanGoBack = e.enable;
                        break;
                }
            }
        }

        /// <summary>
        /// Only when exactly one tab exists, the URL box is filled from the page's stored Url
        /// before navigation starts.
        /// </summary>
        private void browser_BeforeNavigate2(object sender, DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            var browser = sender as AxWebBrowser;
            if (browser != null && !browser.IsDisposed)
            {
                var info = browser.Tag as WebPageInfo;
                if (tabBar_Pages.TabList.Count == 1) //reuse shell and browser 
                {
                    if (info != null) //重用上1次页面的history
                    {
                        comboBox_Url.Text = info.Url;
                    }
                }
            }
        }

        /// <summary>
        /// After each navigation the actual location is checked against the blacklist, and a
        /// blacklisted tab is removed. This also covers popups, which start blank. Otherwise the
        /// navigated address is appended to the page's history list with empty text, and for the
        /// active browser the history drop-down and URL box are refreshed.
        /// </summary>
        private void browser_NavigateComplete2(object sender, DWebBrowserEvents2_NavigateComplete2Event e)
        {
            var browser = sender as AxWebBrowser;
            #region
            if (browser != null && !browser.IsDisposed)
            {
                var info = browser.Tag as WebPageInfo;
                if (info != null)
                {
                    if (!CheckUrl(browser.LocationURL) && info.Tab != null && !info.Tab.IsDisposed)
                    {
                        tabBar_Pages.RemoveTab(info.Tab);
                        return;
                    }

                    var urlInfo = new UrlInfo(e.uRL.ToString(), string.Empty); //不保存中文，因为读取url的时候用的字符集为ASCII
                    info.AppendUrlToList(urlInfo, false);
                    if (browser.Equals(GetCurrentBrowser()))
                    {
                        navigateButton1.DropdownEnable = info.UrlList.Count > 0;
                        comboBox_Url.Text = info.Url;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies the new title to the tab text and to DocumentTitle, which tab_Selected reads
        /// later. The window caption changes only when the page belongs to the active tab: "MilaLor
        /// - Title", or just "MilaLor" for an empty title.
        /// </summary>
        private void browser_TitleChange(object sender, DWebBrowserEvents2_TitleChangeEvent e)
        {
            AxWebBrowser browser = sender as AxWebBrowser;
            var info = browser.Tag as WebPageInfo;
            if (info != null && info.Tab != null && !info.Tab.IsDisposed)
            {
                info.Tab.Text = e.text;
                info.DocumentTitle = e.text;
                if (info.Equals(GetCurrentWebPageInfo()))
                {
                    Text = "MilaLor" + (string.IsNullOrEmpty(e.text) ? "" : (" - " + e.text));
                }
            }
        }

        /// <summary>
        /// Answers a popup request by creating or reusing a blank tab and handing its browser's
        /// Application object back through ppDisp, so the popup loads inside that tab. activeAtOnce
        /// decides the actived argument for the new tab. If AddNewPage returns null, the popup is
        /// cancelled.
        /// </summary>
        private void browser_NewWindow2(object sender, DWebBrowserEvents2_NewWindow2Event e)
        {
            string url = string.Empty; //弹出窗口的地址在导航完成时检查黑名单
            WebPageInfo info = AddNewPage(url, activeAtOnce, true);
            if (info != null)
            {
                e.ppDisp = info.Browser.Application; //待弹出窗口的应用程序对象
                info.Browser.Silent = true;
            }
            else
            {
                e.cancel = true; //取消窗口新建
            }
        }

        private void browser_NewWindow3(object sender, DWebBrowserEvents2_NewWindow3Event e)
        {
        }

        private void browser_WindowClosing(object sender, DWebBrowserEvents2_WindowClosingEvent e)
        {
            ; //ignore
        }

        /// <summary>
        /// Decides whether a close request ends the program or only closes a tab. If the mouse is
        /// within 25 pixels of the top-right of the working area (for a 1920-wide area, X at least
        /// 1895 and Y at most 25), a Yes/No box with No as default confirms exit. Otherwise the
        /// active tab is closed when more than one tab is open, and the form closes only when one
        /// tab or none remains.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Rectangle rect = Screen.GetWorkingArea(this);
            if (Control.MousePosition.X >= rect.Width - 25 && Control.MousePosition.Y <= 25)
            {
                if (MessageBox.Show("你确认要退出该程序吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    base.OnFormClosing(e); //关闭整个窗口
                }
                else
                {
                    e.Cancel = true; //取消关闭
                }
            }
            else
            {
                e.Cancel = true; //取消关闭
                // Cancel is set before this test, so the form stays open whenever a tab is removed
                // here.
                if (GetCurrentTab() != null && tabBar_Pages.TabList.Count > 1) tabBar_Pages.RemoveTab(GetCurrentTab()); 
                else 
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Runs when a tab is disposed: its browser is taken out of Panel2, then stopped and
        /// disposed, with errors ignored. If no tabs remain and atLeastOneTab is set, a new
        /// about:blank tab is opened so the bar is not left empty.
        /// </summary>
        private void tab_Disposed(object sender, EventArgs e)
        {
            var tab = sender as Controls.Tab;
            var info = tab.Tag as WebPageInfo;
            if (info != null && info.Browser != null)
            {
                splitContainer1.Panel2.Controls.Remove(info.Browser);
                if (!info.Browser.IsDisposed)
                {
                    try
                    {
                        info.Browser.Stop();
                        info.Browser.Dispose();
                    }
                    catch { }
                }
            }

            if (tabBar_Pages.TabList.Count == 0 && atLeastOneTab)
            {
                AddNewPage("about:blank", true, false); //添加空白标签页
            }
        }

        /// <summary>
        /// Swaps the selected tab's browser into Panel2 and restores the page state saved in its
        /// WebPageInfo: back, forward and history buttons, caption, URL box and progress. An empty
        /// Url marks a tab with nothing loaded, so the URL box is cleared and focused for typing.
        /// </summary>
        private void tab_Selected(object sender, EventArgs e)
        {
            var tab = sender as Controls.Tab;
            if (tab != null && !tab.IsDisposed)
            {
                var info = tab.Tag as WebPageInfo;
                if (info != null && info.Browser != null && !info.Browser.IsDisposed && !IsDisposed)
                {
                    lock (splitContainer1.Panel2) //only once time to active this tab
                    {
                        // Clearing before adding leaves the selected browser as the only control
                        // in Panel2; the other browsers stay alive through their WebPageInfo.
                        splitContainer1.Panel2.Controls.Clear();
                        splitContainer1.Panel2.Controls.Add(info.Browser);
                    }
                }
                
                if (info != null)
                {
                    navigateButton1.ForwardEnable = info.CanGoForward;
                    navigateButton1.BackwardEnable = info.CanGoBack;
                    navigateButton1.DropdownEnable = info.UrlList.Count > 0;

                    Text = string.IsNullOrEmpty(info.DocumentTitle) ? "MilaLor" : "MilaLor - " + info.DocumentTitle;

                    if (string.IsNullOrEmpty(info.Url))
                    {
                        comboBox_Url.Text = "";
                        comboBox_Url.Focus(); //新标签页时，文本框具有输入焦点
                    }
                    else
                    {
                        comboBox_Url.Text = info.Url;
                    }

                    //标记上次保存的状态
                    if (info.Process == info.TotalProcess)
                    {
                        // Equal saved values show "100%". Otherwise the bar is scaled from the
                        // saved pair as in browser_ProgressChange, and a TotalProcess of zero or
                        // less leaves the status bar as it was.
                        toolStripStatusLabel_Process.Text = "100%";
                        try
                        {
                            toolStripProgressBar_CurrProcess.Value = toolStripProgressBar_CurrProcess.Maximum;
                        }
                        catch { }
                    }
                    else if (info.TotalProcess > 0)
                    {
                        toolStripStatusLabel_Process.Text = info.Process + "/" + info.TotalProcess;
                        try
                        {
                            toolStripProgressBar_CurrProcess.Value = Math.Min(toolStripProgressBar_CurrProcess.Maximum, (int)(info.Process / (float)info.TotalProcess * toolStripProgressBar_CurrProcess.Maximum));
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Active page state comes from the tab bar's ActivedTab, or null when there is none or it
        /// is disposed. GetCurrentBrowser, GetCurrentTab and GetCurrentHtmlDocument all go through
        /// here.
        /// </summary>
        private WebPageInfo GetCurrentWebPageInfo()
        {
            var tab = tabBar_Pages.ActivedTab;
            if (tab != null && !tab.IsDisposed)
            {
                return tab.Tag as WebPageInfo;
            }
            return null;
        }

        private AxWebBrowser GetCurrentBrowser()
        {
            var info = GetCurrentWebPageInfo();
            if (info != null)
            {
                return info.Browser;
            }
            return null;
        }

        private Controls.Tab GetCurrentTab()
        {
            var info = GetCurrentWebPageInfo();
            if (info != null)
            {
                return info.Tab;
            }
            return null;
        }

        /// <summary>
        /// Returns null when there is no active browser or its Document is not an MSHTML
        /// HTMLDocument, for example before anything has loaded.
        /// </summary>
        private HTMLDocument GetCurrentHtmlDocument()
        {
            HTMLDocument doc = null;
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null)
            {
                doc = browser.Document as HTMLDocument;
            }
            return doc;
        }

        /// <summary>
        /// Hover swaps the sidebar close button to its red image, and leaving restores the blue
        /// one.
        /// </summary>
        private void panel_LeftHide_MouseEnter(object sender, EventArgs e)
        {
            panel_LeftHide.BackgroundImage = MilaLor.Properties.Resources.CLOSERED;
        }

        private void panel_LeftHide_MouseLeave(object sender, EventArgs e)
        {
            panel_LeftHide.BackgroundImage = MilaLor.Properties.Resources.CLOSEBLUE;
        }

        /// <summary>
        /// Releasing the close button always collapses the sidebar; panel_Star_Click toggles it
        /// instead.
        /// </summary>
        private void panel_LeftHide_MouseUp(object sender, MouseEventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Pressing the "more" label turns it red and opens the options menu right under it;
        /// leaving or releasing it restores black.
        /// </summary>
        private void label_More_MouseDown(object sender, MouseEventArgs e)
        {
            var label = sender as Label;
            if (label != null)
            {
                label.ForeColor = Color.Red;
                contextMenuStrip_MoreOpts.Show(label, new Point(0, label.Height));
            }
        }

        private void label_More_MouseLeave(object sender, EventArgs e)
        {
            var label = sender as Label;
            if (label != null)
            {
                label.ForeColor = Color.Black;
            }
        }

        private void label_More_MouseUp(object sender, MouseEventArgs e)
        {
            var label = sender as Label;
            if (label != null)
            {
                label.ForeColor = Color.Black;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the form is shown, when atLeastOneTab is set, opens a blank tab and sends it to
        /// the browser's home page. It then expands the favorites section of the sidebar as if it
        /// had been clicked, and opens the current function's page again with the same '$' string
        /// as InitData. Errors in that last step are ignored.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (atLeastOneTab)
            {
                WebPageInfo info = AddNewPage(string.Empty, true, true);
                if (info != null)
                {
                    try
                    {
                        // GoHome failures are ignored, leaving the tab blank.
                        info.Browser.GoHome(); //前进到默认主页
                    }
                    catch { }
                }
            }
            //窗口加载出来直接显示收藏夹菜单
            panel_Left_Favorites_MouseDown(panel_Left_Favorites, new MouseEventArgs(MouseButtons.Left,1,0,0,0));

            try
            {
                #region 网页地址
                MainMenuClick(
                      Context.CurrFunction.LinkFile.Trim() + "$" + Context.CurrFunction.Wbs.Trim() + "$" + ((CIdentity)Csla.ApplicationContext.User.Identity).LoginId
                       + "$" + ((CIdentity)Csla.ApplicationContext.User.Identity).Password + "$" + Context.CurrFunction.Name.Trim()
                    );
                #endregion
            }
            catch (Exception)
            {
            }

        }

        private void panel_Star_Click(object sender, EventArgs e)
        {
            // Toggles the sidebar open or closed.
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        private void panel_Star_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed star image; leaving or releasing restores the normal one.
            panel_Star.BackgroundImage = MilaLor.Properties.Resources.SIDEBARSTAR_HOVER;
        }

        private void panel_Star_MouseLeave(object sender, EventArgs e)
        { 
            panel_Star.BackgroundImage = MilaLor.Properties.Resources.SIDEBARSTAR;
        }

        private void panel_Star_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Star.BackgroundImage = MilaLor.Properties.Resources.SIDEBARSTAR;
        }

        /// <summary>
        /// A double left click on the tab bar opens a new about:blank tab. With overrideBlank false
        /// a new tab is always created instead of reusing a blank one.
        /// </summary>
        private void tabBar_Pages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks >= 2) //鼠标左键双击
            {
                AddNewPage("about:blank", true, false); //添加空白标签页
            }
        }

        /// <summary>
        /// Navigates the active browser back. If GoBack throws, the page is marked as unable to go
        /// back; the button state itself is not changed here.
        /// </summary>
        private void navigateButton1_BackwardButtonClicked(object sender, MouseEventArgs e)
        {

            AxWebBrowser browser = GetCurrentBrowser();
            WebPageInfo info = GetCurrentWebPageInfo();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.GoBack();
                }
                catch
                {
                    if (info != null) info.CanGoBack = false;
                }
            }
        }

        /// <summary>
        /// Same as going back, for forward: a thrown GoForward marks the page as unable to go
        /// forward.
        /// </summary>
        private void navigateButton1_ForwardButtonClicked(object sender, MouseEventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            WebPageInfo info = GetCurrentWebPageInfo();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.GoForward();
                }
                catch
                {
                    if (info != null) info.CanGoForward = false;
                }
            }
        }

        //当点击下拉箭头显示菜单
        private void navigateButton1_DrawdownButtonClicked(object sender, MouseEventArgs e)
        {
            // Lists the active page's history newest first. With three entries, index 2 goes to
            // menu position 0 and index 0 to position 2, and each item's Tag holds its UrlInfo.
            // The menu opens at offset (55,25) from navigateButton1.
            WebPageInfo info = GetCurrentWebPageInfo();
            if (info != null && info.UrlList.Count > 0)
            {
                var menu = new ContextMenuStrip { ShowImageMargin = false };
                menu.ItemClicked += menu_ItemClicked;
                for (int i = info.UrlList.Count - 1; i >= 0; i--)
                {
                    UrlInfo url = info.UrlList[i];
                    menu.Items.Add(url.Text + " " + url.Url); //显示文本加url链接
                    menu.Items[info.UrlList.Count - 1 - i].Tag = url;
                }
                menu.Show(navigateButton1, new Point(55, 25));
            }
        }

        /// <summary>
        /// Hides the menu, then navigates the active browser to the chosen entry's URL; navigation
        /// errors are ignored.
        /// </summary>
        private void menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var menu = sender as ContextMenuStrip;
            if (menu != null) menu.Hide();
            ToolStripItem menuItem = e.ClickedItem;
            var url = menuItem.Tag as UrlInfo;
            AxWebBrowser browser = GetCurrentBrowser();
            if (url != null && browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.Navigate(url.Url); //跳往指定历史记录
                }
                catch { }
            }
        }

        /// <summary>
        /// Enter opens the typed text through AddNewPage unchanged, reusing a blank tab or one
        /// already on that URL.
        /// </summary>
        private void comboBox_Url_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddNewPage(comboBox_Url.Text, true, true);
            }
        }

        private void comboBox_Url_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ignore
        }

        /// <summary>
        /// Enter in the search box runs the same code as clicking the search button.
        /// </summary>
        private void comboBox_SearchWeb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_SearchWeb.PerformClick(); //同时触发按钮事件
            }
        }

        /// <summary>
        /// An empty search box does nothing. Otherwise WebSearchManager.CurrentSearcher turns the
        /// text into a web-search URL, which opens in an active tab.
        /// </summary>
        private void button_SearchWeb_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(comboBox_SearchWeb.Text))
            {
                string searchMessage = comboBox_SearchWeb.Text;
                string url = WebSearchManager.CurrentSearcher.Search(searchMessage, SearchKinds.WEB);
                AddNewPage(url, true, true);
            }
        }

        /// <summary>
        /// Shifts the stop panel 2 pixels down and right while the left button is held, and MouseUp
        /// shifts it back. Both handlers check for the left button, so a press and release with
        /// other buttons leave the position alone.
        /// </summary>
        private void panel_Stop_MouseDown(object sender, MouseEventArgs e)
        {
            var panel = sender as Panel;
            if (panel != null && e.Button == MouseButtons.Left)
            {
                panel.Location = new Point(panel.Location.X + 2, panel.Location.Y + 2);
            }
        }

        private void panel_Stop_MouseUp(object sender, MouseEventArgs e)
        {
            var panel = sender as Panel;
            if (panel != null && e.Button == MouseButtons.Left)
            {
                panel.Location = new Point(panel.Location.X - 2, panel.Location.Y - 2);
            }
        }

        /// <summary>
        /// Stops loading in the active browser; errors are ignored.
        /// </summary>
        private void panel_Stop_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.Stop(); 
                }
                catch { }
            }
        }

        /// <summary>
        /// Refresh2 is called without a level argument; errors are ignored.
        /// </summary>
        private void panel_Refrush_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.Refresh2(); //执行刷新
                }
                catch { }
            }
        }

        /// <summary>
        /// Without a live active browser, opens a blank tab and sends it home, ignoring errors.
        /// Otherwise calls GoHome on the active browser, and exceptions from that call are not
        /// caught here.
        /// </summary>
        private void panel_Home_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser == null || browser.IsDisposed)
            {
                WebPageInfo info = AddNewPage(string.Empty, true, true);
                if (info != null)
                {
                    browser = info.Browser;
                    if (browser != null)
                    {
                        try
                        {
                            browser.GoHome();
                        }
                        catch { }
                    }
                }
            }
            else
            {
                browser.GoHome();
            }
        }

        private void panel_Home_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs the browser's save-as command; DODEFAULT lets the browser decide whether to prompt.
        /// Errors are shown as a message box, as in the print preview and print handlers.
        /// </summary>
        private void toolStripMenuItem_SaveAs_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.ExecWB(SHDocVw.OLECMDID.OLECMDID_SAVEAS, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern as save-as, with the print preview command.
        /// </summary>
        private void toolStripMenuItem_PrintView_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINTPREVIEW, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern as save-as, with the print command.
        /// </summary>
        private void toolStripMenuItem_Print_Click(object sender, EventArgs e)
        {
            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null && !browser.IsDisposed)
            {
                try
                {
                    browser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends the Find command to the document's IOleCommandTarget, using the command group in
        /// cmdGuid and the id from MiscCommandTarget. Nothing happens without a loaded HTML
        /// document. The same object is passed as both input and output argument, and errors are
        /// ignored.
        /// </summary>
        private void toolStripMenuItem_Find_Click(object sender, EventArgs e)
        {
            HTMLDocument document = GetCurrentHtmlDocument();
            if (document != null)
            {
                var cmdTarget = document as IOleCommandTarget;
                object o = new object();
                try
                {
                    if (cmdTarget != null)
                        cmdTarget.Exec(ref cmdGuid, (uint)MiscCommandTarget.Find, 0, ref o, ref o);
                }
                catch { }
            }
        }

        /// <summary>
        /// Same as the Find handler, with the Options command id.
        /// </summary>
        private void toolStripMenuItem_Options_Click(object sender, EventArgs e)
        {
            HTMLDocument document = GetCurrentHtmlDocument();
            if (document != null)
            {
                var cmdTarget = document as IOleCommandTarget;
                object o = new object();
                try
                {
                    if (cmdTarget != null)
                        cmdTarget.Exec(ref cmdGuid, (uint)MiscCommandTarget.Options, 0, ref o, ref o);
                }
                catch { }
            }
        }

        private void toolStripMenuItem_About_Click(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Works the sidebar as an accordion. Every child panel except panel_LeftHide that contains
        /// a Label becomes 76 pixels tall with its label shown if it is the pressed panel, or 26
        /// tall with its label hidden otherwise. The panels are then stacked from the top in
        /// Controls order with 5 pixels between them, and only the pressed panel gets a border.
        /// Example: two panels with the first pressed get tops 0 and 81.
        /// </summary>
        private void panel_Left_Favorites_MouseDown(object sender, MouseEventArgs e)
        {
            var panel = sender as Panel;
            Panel parent = splitContainer1.Panel1;
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Panel child = parent.Controls[i] as Panel;
                if (child == null || child.Equals(panel_LeftHide))
                {
                    continue;
                }

                Label label = null;
                foreach (Control control in child.Controls)
                {
                    //找到label控件
                    if (control is Label)
                    {
                        label = control as Label;
                        break;
                    }
                }

                if (label != null)
                {
                    label.Visible = child.Equals(panel); //当前菜单才能显示label
                    child.Size = label.Visible ? new Size(child.Size.Width, 76) : new Size(child.Size.Width, 26);
                }
            }

            int height = 0;
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Panel child = parent.Controls[i] as Panel;
                if (child != null && !child.Equals(panel_LeftHide))
                {
                    child.Location = new Point(child.Location.X, height);
                    child.BorderStyle = child.Equals(panel) ? BorderStyle.FixedSingle : BorderStyle.None;
                    height += child.Height + 5;
                }
            }

        }

        /// <summary>
        /// Shows only the pressed label among the first labels of the sidebar panels. The foreach
        /// casts every control in Panel1 to Panel, so every child there is expected to be a Panel.
        /// </summary>
        private void label_Left_Favorites_MouseDown(object sender, MouseEventArgs e)
        {
            var label = sender as Label;
            Panel parent = splitContainer1.Panel1;
            foreach (Panel child in parent.Controls)
            {
                //调整所有的label的visible
                if (child.Equals(panel_LeftHide))
                {
                    continue;
                }

                Label label_child = null;
                foreach (Control cld in child.Controls)
                {
                    //找到label控件
                    if (cld is Label)
                    {
                        label_child = cld as Label;
                        break;
                    }
                }

                if (label_child != null && label != null)
                {
                    label_child.Visible = label.Equals(label_child);
                }

                if (label != null) label.Visible = true;
            }
        }

        /// <summary>
        /// Changes, creations, deletions and renames under Favorites each trigger a full toolbar
        /// rebuild; one file operation can raise several events and so several rebuilds.
        /// </summary>
        private void fileSystemWatcher_Favorites_Changed(object sender, FileSystemEventArgs e)
        {
            OnFavoritesDirectoryChanged();
        }

        private void fileSystemWatcher_Favorites_Created(object sender, FileSystemEventArgs e)
        {
            OnFavoritesDirectoryChanged();
        }

        private void fileSystemWatcher_Favorites_Deleted(object sender, FileSystemEventArgs e)
        {
            OnFavoritesDirectoryChanged();
        }

        private void fileSystemWatcher_Favorites_Renamed(object sender, RenamedEventArgs e)
        {
            OnFavoritesDirectoryChanged();
        }

        /// <summary>
        /// Adds the current page as a shortcut directly in the Favorites root.
        /// </summary>
        private void toolStripMenuItem_FavoritesRightMenu_AppendTo_Click(object sender, EventArgs e)
        {
            AppenCurrentPageToFavorites(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
        }

        /// <summary>
        /// Creates a folder named by the dialog in the Favorites root. An existing folder is left
        /// untouched and failures are ignored. No rebuild is called here.
        /// </summary>
        private void toolStripMenuItem_FavoritesRightMenu_NewFolder_Click(object sender, EventArgs e)
        {
            var formNewFolder = new FormNewFolder();
            if (formNewFolder.ShowDialog() == DialogResult.OK)
            {
                string dir = String.Format("{0}{1}{2}", Environment.GetFolderPath(Environment.SpecialFolder.Favorites) , Path.DirectorySeparatorChar, formNewFolder.NewFolderName);
                if (!Directory.Exists(dir))
                {
                    try
                    {
                        Directory.CreateDirectory(dir);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Hands the Favorites folder path to Process.Start; failures are ignored.
        /// </summary>
        private void toolStripMenuItem_FavoritesRightMenu_OpenDir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
            }
            catch { }

        }

        #endregion

        #region 广告
        /// <summary>
        /// Opens the blacklist editor with the current list and the active browser's URL, or an
        /// empty string without a browser. On OK it replaces the list and saves it to file, so
        /// CheckUrl uses the new list from the next call.
        /// </summary>
        private void toolStripButton_BlackList_Click(object sender, EventArgs e)
        {
            string url = string.Empty;

            AxWebBrowser browser = GetCurrentBrowser();
            if (browser != null)
            {
                url = browser.LocationURL;
            }

            var form = new FormBlackList(BlackListManager.BlackList, url);
            if (form.ShowDialog() == DialogResult.OK) //update blacklist
            {
                BlackListManager.BlackList = form.BlackList;
                BlackListManager.SaveBlackListToFile();
            }
        }
        #endregion

        /// <summary>
        /// Command ids passed with cmdGuid to IOleCommandTarget.Exec by the Find and Options menu
        /// handlers.
        /// </summary>
        private enum MiscCommandTarget
        {
            Find = 1,
            ViewSource = 2,
            Options = 3
        }
    }
}
