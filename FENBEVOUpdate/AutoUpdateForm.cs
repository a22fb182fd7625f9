/*
 * Runs an update in the background. Once the form is visible, a worker thread ends the running
 * main program. It then counts the files staged under the UpdateTemp folder and moves them into
 * the application folder, reporting progress to a bar and a label. When the worker finishes, the
 * outcome decides how Version.xml is rewritten from UpdateFilesList.xml, and then the form closes
 * and the main program is started again. One recursive walk serves both the counting pass and the
 * copy pass, and they share FilesCount and CurrentCount, so counting must come first. Each step is
 * appended to a log file inside UpdateTemp.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using DevExpress.LookAndFeel;
using System.ComponentModel;
namespace AutoUpdate
{
    public partial class AutoUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Number of staged files found by the counting pass; it decides whether a copy pass runs
        /// at all and is the denominator for the progress percent.
        /// </summary>
        public int FilesCount { get; set; }
        /// <summary>
        /// Files copied so far; it is incremented only after that file's progress report, so the
        /// first file reports 0 percent.
        /// </summary>
        public int CurrentCount { get; set; }

        public AutoUpdateForm()
        {
            // Runs before the label text is set below, because the designer code gives the label a
            // placeholder text.
            InitializeComponent();
            UserLookAndFeel.Default.SetSkinStyle("Blue");
            // Both flags must be on, or ReportProgress and CancelAsync throw instead of working.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            //创建后台事件
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            //报告进度更新事件
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            // 完成或者中止后台线程任务
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            lbTip.Text = "正在处理中，请等待....";
            // The worker is started from the Shown event rather than here, so the window is on
            // screen before any work begins.
            this.Shown += new System.EventHandler(this.AutoUpdateForm_Shown);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading e.Result after an exception in DoWork throws;
            // on error the version file is still marked as failed.
            if (e.Error != null)  //线程报错
            {
                WriteLog(e.Error.Message.ToString());
                UpdateXmlVersion(false);
            }
            else //线程正常结束
            {
                // Result holds the bool that BeginCopy returned through DoWork.
                if ((bool)e.Result) //文件copy成功
                {
                    //文件结束后 copy成功 写版本号
                    UpdateXmlVersion(true);
                }
                else
                    UpdateXmlVersion(false);
            }
            WriteLog("更新完成！");
            this.Close();
            this.Dispose();
            // Starts the main executable from the application folder again, after the version file
            // has been written.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = Application.StartupPath + "/DrareVik.exe";
            p.Start();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the controls can be updated directly.
            progressBarControl1.Position = e.ProgressPercentage;
            lbTip.Text = "正在处理中：已完成:" + e.ProgressPercentage + "%";
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Must come before the first WriteLog, because appending to the log creates the file
            // but not the UpdateTemp folder.
            UpdateInit();
            WriteLog("开始更新....");
            // The running main program is ended before any of its files is overwritten.
            KillMainProcess();
            e.Result = BeginCopy(worker, e);
        }
        /// <summary>
        /// 1杀死所有名为Main的进程----每次打开更新程序时 都关闭主程序----防止主程序不被关闭 更新不完整
        /// </summary>
        public void KillMainProcess()
        {
            // Names are compared after uppercasing, so the match ignores case; every matching
            // instance is killed, and Kill does not wait for the process to exit.
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                if (p.ProcessName.ToUpper() == "DRAREVIK")
                {
                    p.Kill();
                }
            }
        }


        /// <summary>
        /// 隐藏杀死自动更新进程
        /// </summary>
        public void KillAutoUpdateProcess()
        {
            // Same scan as KillMainProcess, but matching the updater's own process name.
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                if (p.ProcessName.ToUpper() == "AUTOUPDATE")
                {
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// 窗体显示后开始后台更新
        /// </summary>
        private void AutoUpdateForm_Shown(object sender, EventArgs e)
        {
            // DoWork runs on a thread-pool thread, while the progress and completion events come
            // back on the UI thread.
            backgroundWorker1.RunWorkerAsync();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 2开始修改或者copy文件供主程序套用
        /// </summary>
        public bool BeginCopy(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool issuccess = false;
            // Waits one second after the main program is killed before any file is touched.
            System.Threading.Thread.Sleep(1000);    //延迟1秒
            // Counting pass: walks UpdateTemp with isCount true to fill FilesCount before any file
            // is moved.
            GetDirectorys(Application.StartupPath + Path.DirectorySeparatorChar + "UpdateTemp", true, worker, e);
            // With nothing staged there is nothing to copy, yet the update counts as successful,
            // so Version.xml still takes the staged version.
            if (FilesCount > 0)
            {
                issuccess = CopyUpdateFiles(worker, e);
            }
            else
            {
                issuccess = true;
            }
            return issuccess;
        }

        #region 更新版本号文件
        /// <summary>
        /// 更新当前application文件夹 下面的Version.xml 成功即获取UpdateFileList.xml中版本号更新
        /// </summary>
        public void UpdateXmlVersion(bool issuccess)
        {
            // UpdateFilesList.xml is still in UpdateTemp here, because the copy pass skips it
            // instead of moving it.
            string url = Application.StartupPath + "/UpdateTemp/UpdateFilesList.xml";
            string urlcurrent = Application.StartupPath + "/Version.xml";

            XDocument xml = XDocument.Load(url);//加载xml文件
            XDocument xmlcurrent = XDocument.Load(urlcurrent);//加载xml文件
            // Both documents must have a FileUpdate root, and only the first Version element of
            // each is used.
            var UPver = (from c in xml.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            var loadver = (from c in xmlcurrent.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            // On success the staged version's attributes overwrite the current ones; on failure
            // only the flags change, so the old version number is kept. In both cases IsHasTip
            // becomes 1, and nothing is saved unless both Version elements exist.
            if (issuccess)
            {
                if (UPver != null && loadver != null)
                {
                    loadver.SetAttributeValue("ID", UPver.Attribute("ID").Value);
                    loadver.SetAttributeValue("VersionDate", UPver.Attribute("VersionDate").Value);
                    loadver.SetAttributeValue("VersionMemo", UPver.Attribute("VersionMemo").Value);
                    loadver.SetAttributeValue("IsForce", UPver.Attribute("IsForce").Value);
                    loadver.SetAttributeValue("UpdateLevel", UPver.Attribute("UpdateLevel").Value);
                    loadver.SetAttributeValue("IsHasTip", "1");
                    loadver.SetAttributeValue("IsSuccess", "1");
                    xmlcurrent.Save(urlcurrent);     //保存XML文件
                }
            }
            else
            {
                if (UPver != null && loadver != null)
                {
                    loadver.SetAttributeValue("IsHasTip", "1");
                    loadver.SetAttributeValue("IsSuccess", "0");
                    xmlcurrent.Save(urlcurrent);     //保存XML文件
                }
            }

        }
        #endregion

        /// <summary>
        /// 3 在copy之前操作监测文件个数
        /// </summary>
        public bool CopyUpdateFiles(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool Result = false;
            string OldPath = Application.StartupPath + Path.DirectorySeparatorChar + "UpdateTemp";//需要被copy的目录
            string NewPath = Application.StartupPath;//新目录 要copy到
            // Copy pass: the same walk as the counting pass, but with isCount false, so files are
            // moved out of UpdateTemp.
            GetDirectorys(OldPath, false, worker, e);
            Result = true;
            return Result;

        }
        /// <summary>
        /// 1 detail 递归函数调用 递归调用目录
        /// </summary>
        public void GetDirectorys(string path, bool isCount, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Handles this directory's files first and then recurses into each subdirectory, so a
            // parent's target folder is created before those of its children.
            CopyFiles(path, isCount, worker, e);    //1.1  detail 递归函数调用 洗完文件之后才开始操作文件目录
            DirectoryInfo rootFolder = new DirectoryInfo(path);

            //利用GetDirectories得到该文件夹下的子文件夹数组（注意：如果该目录下没有子文件夹，得到的数组长度为0）
            DirectoryInfo[] folders = rootFolder.GetDirectories();
            foreach (DirectoryInfo dir in folders)
            {
                GetDirectorys(dir.FullName, isCount, worker, e);

            }
        }
        /// <summary>
        /// 1.1  detail 递归函数调用 进行copy文件操作递归目录
        /// </summary>
        public void CopyFiles(string path, bool isCount, BackgroundWorker worker, DoWorkEventArgs e)
        {
            #region 1计数文件
            //计数文件
            if (isCount)
            {
                // Counts files only, leaving out the two bookkeeping files that the copy pass
                // never moves.
                DirectoryInfo rootFolder = new DirectoryInfo(path);
                FileInfo[] fs = rootFolder.GetFiles();
                foreach (var item in fs)
                {
                    //文件个数不统计 UpdateFilesList.xml
                    if (item.Name == "UpdateFilesList.xml" || item.Name == "UpdateLog.txt")
                        continue;
                    this.FilesCount += 1;
                }
            }
            #endregion

            #region 2copy文件
            else
            {
                //文件全路径 -----需要copy的地址
                string strNewPath = path.Replace(Path.DirectorySeparatorChar + "UpdateTemp", "");
                //判断主程序目录下有没有这个文件 没有新建
                if (!Directory.Exists(strNewPath))
                    Directory.CreateDirectory(strNewPath);
                DirectoryInfo rootFolder = new DirectoryInfo(path);
                FileInfo[] fs = rootFolder.GetFiles();
                foreach (var item in fs)
                {
                    // The updater's own files and the update bookkeeping files are neither copied
                    // nor deleted, so they stay in UpdateTemp.
                    if (item.Name == "AutoUpdate.exe.rar" || item.Name == "AutoUpdate.exe" || item.Name == "UpdateFilesList.xml" || item.Name == "UpdateFilesList_old.xml" || item.Name == "UpdateLog.txt")
                        continue;
                    //判断原文件属性
                    if (item.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        item.Attributes = FileAttributes.Normal;//修改

                    //判断目标文件属性
                    FileInfo root = new FileInfo(strNewPath + "/" + (item.Extension == ".rar" ? item.Name.Substring(0, item.Name.Length - 4) : item.Name));
                    if (root.Attributes.ToString().IndexOf("ReadOnly") != -1)
                    {
                        // A read-only target would make the overwriting File.Copy fail.
                        root.Attributes = FileAttributes.Normal;
                    }

                    if (item.Extension == ".rar")
                    {
                        string NewName = item.Name.Substring(0, item.Name.Length - 4);
                        File.Copy(item.FullName, strNewPath + "/" + NewName, true);
                    }
                    else
                    {
                        File.Copy(item.FullName, strNewPath + "/" + item.Name, true);
                    }
                    // Deleting each staged file after its copy leaves only the skipped files in
                    // UpdateTemp.
                    File.Delete(item.FullName);
                    //进度条
                    if (this.FilesCount != 0)
                    {
                        // The percent is computed before CurrentCount is incremented, e.g. with 4
                        // files the reports are 0, 25, 50 and 75.
                        int j = (int)(((float)(CurrentCount) / (float)this.FilesCount) * 100);
                        worker.ReportProgress(j);
                    }

                    WriteLog("文件：" + item.Name + "更新成功！");
                    this.CurrentCount += 1;
                    System.Threading.Thread.Sleep(200);//延迟0.2秒
                }
            }
            #endregion
        }

        #region 初始化日志
        /// <summary>
        /// Creates UpdateTemp and an empty log file if they are missing; DoWork calls this before
        /// its first WriteLog.
        /// </summary>
        public void UpdateInit()
        {
            string tempPath = Application.StartupPath + "/UpdateTemp";
            string LogPath = Application.StartupPath + "/UpdateTemp/UpdateLog.txt";
            //判断主程序目录下有没有这个文件 没有新建
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);

            //文件不存在 创建文件
            if (!File.Exists(LogPath))
            {
                // The stream returned by File.Create is closed at once, so the new file is not
                // held open.
                FileStream LogFile = File.Create(LogPath);
                if (LogFile != null)
                    LogFile.Close();

            }
        }
        public void WriteLog(string message)
        {
            string UpdateLogPath = Application.StartupPath + "/UpdateTemp/UpdateLog.txt";                //日志位置
            // Append mode starts writing at the end of the file and creates the file if it is
            // absent; ReadWrite sharing lets other handles keep the file open meanwhile.
            FileStream LogFile = new FileStream(UpdateLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);//构造文件流对象
            StreamWriter logwriter = new StreamWriter(LogFile, Encoding.GetEncoding("GB2312"));    //为StreamWriter对象构建测试日志内容
            // WriteLine adds its own line break after the appended one, so each entry is followed
            // by an empty line.
            logwriter.WriteLine(message+"\r\n");
            logwriter.Close();//关闭文件
            LogFile.Close();//关闭文件
        }

        public string ReadLog(string url)
        {
            // Reads the whole file at once using the system's default encoding.
            return File.ReadAllText(url, Encoding.Default);
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when the call comes from Dispose rather
            // than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 由窗体设计器生成的代码

        /// <summary>
        /// 进度条
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        /// <summary>
        /// 进度显示
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbTip;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Builds a fixed-size, top-most tool window with a progress bar across the top and the
        /// status label below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbTip = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(-1, -1);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(424, 18);
            this.progressBarControl1.TabIndex = 0;
            // 
            // lbTip
            // 
            this.lbTip.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbTip.Appearance.Options.UseFont = true;
            this.lbTip.Location = new System.Drawing.Point(88, 23);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(75, 16);
            this.lbTip.TabIndex = 1;
            this.lbTip.Text = "labelControl1";
            // 
            // AutoUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 46);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.progressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AutoUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【系统升级】正在升级中...请勿关闭...";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
