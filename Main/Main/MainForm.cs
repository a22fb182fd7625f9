/*
 * Runs the download on a BackgroundWorker thread and shows the result form when it ends.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Main
{
    /// <summary>
    /// 主窗口：更新提示窗口经它在后台下载新版本
    /// </summary>
    public class MainForm : XtraForm
    {
        /// <summary>
        /// 后台下载更新，完成后提示下载结果
        /// </summary>
        public void UpdateRunAsync()
        {
            VersionUpdate.VersionUpdate update = new VersionUpdate.VersionUpdate();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                update.DownForUpdate();
            };
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                // Success requires both that DoWork threw nothing and that update reports no
                // error; when started from the UI thread, this handler runs on the UI thread, so
                // creating the form here is allowed.
                new VersionUpdate.UpdateTipForm(this, true, e.Error == null && !update.IsHasError).Show();
            };
            worker.RunWorkerAsync();
        }
    }
}
