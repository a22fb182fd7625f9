/*
 * Shows a small popup near the bottom-right of a main form to report one of three update states: a
 * new version has been published (check mode), a downloaded package is ready or failed (download
 * mode), or the installed version was just upgraded or failed. Load picks the state, reads the
 * first Version element from the matching XML file under the startup path, fills the labels from
 * its ID and VersionMemo attributes, then places the form against MainForm. The 70 ms timer slides
 * the form up, holds it, then slides it down and closes it. The buttons shorten the hold, start a
 * background update, or restart through an external executable.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml.Linq;
using System.Diagnostics;
namespace Main.VersionUpdate
{
    public partial class UpdateTipForm : XtraForm
    {
        /// <summary>
        /// X coordinate computed in Load from MainForm's bounds, not from the screen.
        /// </summary>
        int screenWidth ;
        /// <summary>
        /// Baseline Y computed in Load: the form starts here, rises until its bottom edge is above
        /// it, and closes once its top edge has dropped below it.
        /// </summary>
        int screenHeight ;
        public bool IsDownLoad { get; set; }
        public bool IsSuccess { get; set; }
        /// <summary>
        /// False while the form is still rising; set true by timer1_Tick once the form is fully
        /// above the baseline.
        /// </summary>
        bool isFinish = false;
        /// <summary>
        /// Hold ticks so far; the hold runs while Count &lt;= iCount, so 250 gives 251 ticks of 70
        /// ms, about 17.6 s.
        /// </summary>
        public int Count = 0;
        public int iCount = 250;
        /// <summary>
        /// When false the form stays up after rising and waits for a button; the download-mode
        /// constructors clear it.
        /// </summary>
        public bool isClose = true;
        public bool IsCheck = false;
        public UpdateTipForm()
        {
            InitializeComponent();
            Load += new EventHandler(UpdateTipForm_Load);
        }
       
        /// <summary>
        /// In download mode isClose becomes false, so the popup stays until answered, and both
        /// action buttons are shown only when the download succeeded.
        /// </summary>
        public UpdateTipForm(Form mainForm, bool isCheck, bool isDownLoad, bool isSuccess)
        {
            IsCheck = isCheck;
            InitializeComponent();
            IsDownLoad = isDownLoad;
            IsSuccess = isSuccess;
            MainForm = mainForm;
            if (isDownLoad)
            {
                this.isClose = !isDownLoad;
                if (isSuccess)
                    this.btnCancel.Visible = this.btnUpdate.Visible = true;
            }
            else
                this.iCount = 250;
            Load += new EventHandler(UpdateTipForm_Load);
        }

        Form mainForm;
        public Form MainForm
        {
            get { return mainForm; }
            set { mainForm = value; }
        }
        /// <summary>
        /// Same as the other constructor but leaves IsCheck false, so Load never takes the check
        /// branch.
        /// </summary>
        public UpdateTipForm(Form mainForm, bool isDownLoad, bool isSuccess)
        {
            InitializeComponent();
            IsDownLoad = isDownLoad;
            IsSuccess = isSuccess;
            MainForm = mainForm;
            if (isDownLoad)
            {
                this.isClose = !isDownLoad;
                if (isSuccess)
                    this.btnCancel.Visible = this.btnUpdate.Visible = true;
            }
            else
                this.iCount = 250;
            Load += new EventHandler(UpdateTipForm_Load);
        }

        public void SetImageState(bool isSuccess)
        {
            if (isSuccess)
                this.pictureEdit1.Image = Main.Properties.Resources.success1;
            else
                this.pictureEdit1.Image = Main.Properties.Resources.fail1;
        }

        /// <summary>
        /// Branch order matters: IsCheck wins over IsDownLoad, and only when both are false is the
        /// installed Version.xml read.
        /// </summary>
        private void UpdateTipForm_Load(object sender, EventArgs e)
        {
            SetImageState(IsSuccess);
            if (IsCheck)
            {
                btnFindLog.Enabled = false;
                this.btnCancel.Visible = this.btnUpdate.Visible = true;
                btnUpdate.Text = "立即下载";
                // Check mode reads VersionTemp.xml; a file with no Version element leaves the
                // labels empty.
                var newVersion = GetNewVersionInfo();
                if (newVersion == null) return;
                this.lbTip.Text = "软件有新版本发布！";
                this.lbVersion.Text = "版本为：【" + newVersion.Attribute("ID").Value.ToString() + "】";
                this.lbMemo.Text = "版本更新说明：" + newVersion.Attribute("VersionMemo").Value.ToString();
                
            }
            else if (IsDownLoad)
            {
                if (IsSuccess)
                {
                    var newVersion = GetDownLoadVersionInfo();
                    if (newVersion == null) return;
                    this.lbTip.Text = "有新版本已下载成功！请确保数据已保存后重启软件升级！";
                    this.lbVersion.Text = "版本为：【" + newVersion.Attribute("ID").Value.ToString() + "】";
                    this.lbMemo.Text = "版本更新说明：" + newVersion.Attribute("VersionMemo").Value.ToString();
                }
                else
                {
                    this.lbTip.Text = "更新检查或下载失败！请查看日志并与管理员联系。";
                }
            }
            else
            {
                var updataFileVer = GetUpdateVersionInfo();
                if (updataFileVer == null) return;
                // Overwrites the constructor's value: the attribute "0" means failure and any
                // other value means success.
                IsSuccess = updataFileVer.Attribute("IsSuccess").Value == "0" ?false:true;
                if (IsSuccess)
                {
                    this.lbTip.Text = "您的软件已成功升级到最新版本!";
                    this.lbVersion.Text = "版本号为：【" + updataFileVer.Attribute("ID").Value.ToString() + "】";
                    this.lbMemo.Text = "版本更新说明：" + updataFileVer.Attribute("VersionMemo").Value.ToString();
                }
                else
                {
                    this.lbTip.Text = "有新版本升级，但升级失败！请查看日志并与管理员联系。";
                }
            }
            // Example: MainForm at (100, 50) sized 800x600 with this form 300 wide gives X =
            // 100+800-300-18 = 582 and Y = 50+600-12 = 638.
            screenWidth = this.MainForm.Location.X + this.MainForm.Bounds.Width - this.Bounds.Width - 18;
            screenHeight = this.MainForm.Location.Y + this.MainForm.Bounds.Height - 12;
            this.Location = new Point( screenWidth, screenHeight);
        }
        /// <summary>
        /// 获取下载后升级包的版本信息
        /// </summary>
        /// <returns></returns>
        public XElement GetDownLoadVersionInfo()
        {
            // Returns the first Version under the FileUpdate root of the downloaded package list,
            // or null if there is none; XDocument.Load throws if the file is absent.
            string upFileVer = Application.StartupPath + @"/UpdateTemp/UpdateFilesList.xml";
            XDocument XDocVer = null;
            XDocVer = XDocument.Load(upFileVer);
            return (from c in XDocVer.Elements("FileUpdate").Elements("Version")
                    select c).FirstOrDefault();
        }
        /// <summary>
        /// 获取升级成功后的版本信息
        /// </summary>
        /// <returns></returns>
        public XElement GetUpdateVersionInfo()
        {
            string upFileVer = Application.StartupPath + @"/Version.xml";
            XDocument XDocVer = null;
            XDocVer = XDocument.Load(upFileVer);
            return (from c in XDocVer.Element("FileUpdate").Elements("Version")
                    select c).FirstOrDefault();
        }

        /// <summary>
        /// 获取新发布版本的版本信息
        /// </summary>
        /// <returns></returns>
        public XElement GetNewVersionInfo()
        {
            string upFileVer = Application.StartupPath + @"/VersionTemp.xml";
            XDocument XDocVer = null;
            XDocVer = XDocument.Load(upFileVer);
            return (from c in XDocVer.Element("FileUpdate").Elements("Version")
                    select c).FirstOrDefault();
        }

        /// <summary>
        /// Moves 10 px per tick: upward while the bottom edge is still at or below the baseline,
        /// then, if isClose, counts hold ticks, then downward until the top passes the baseline and
        /// the form closes. DoEvents lets the move repaint within the tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!isFinish)
            {
                if ((this.Location.Y + this.Height) >= screenHeight)
                {
                    this.Location = new Point(this.Location.X, this.Location.Y - 10);
                    Application.DoEvents();
                }
                else
                {
                    isFinish = true;
                }
            }
            else
            { 
                if (isClose)
                {
                    if (isFinish && Count <= iCount)
                        Count++;
                    else
                    {
                        if (this.Location.Y <= screenHeight)
                        {
                            this.Location = new Point(this.Location.X, this.Location.Y + 10);
                            Application.DoEvents();
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
            }
        }

        private void btnFindLog_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + @"/UpdateTemp/UpdateLog.txt");
        }

        /// <summary>
        /// Setting iCount to 0 ends the hold at once, so the next ticks slide the popup down even
        /// in download mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.isClose = true;
            iCount = 0;
        }

        /// <summary>
        /// In check mode it starts the background update on MainForm, which must be of type
        /// MainForm, and sets a 5-tick hold (about 0.4 s) before sliding away. Otherwise it closes
        /// both forms and launches DrareVik.exe from the startup folder.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (IsCheck)
            {
                this.lbTip.Text = "后台升级中....请等待...";
                (this.MainForm as MainForm).UpdateRunAsync();
                isClose = true;
                Count = 0;
                iCount = 5;
            }
            else
            {
                this.Close();
                this.MainForm.Close();
                this.MainForm.Dispose();
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = Application.StartupPath + @"/DrareVik.exe";
                p.Start();
            }
        }

        
        private void UpdateTipForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

    }
}
