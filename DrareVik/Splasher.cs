/*
 * Shows a splash window on its own background STA thread with its own message loop, so the
 * starting thread can go on working while the window repaints. The first Status set starts that
 * thread and blocks until the window is shown. Later sets hand the text to the window's thread
 * through BeginInvoke. Close posts a close to the window, joins the thread and clears the static
 * fields, so a later Status set would start a new splash.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DrareVik
{
    /// <summary>
    /// 启动画面：第一次设置 Status 时在自己的线程上显示，之后更新其中的状态文字；Close 关闭它
    /// </summary>
    public static class Splasher
    {
        private static Form splash;
        private static Label statusLabel;
        private static Thread thread;
        /// <summary>
        /// Set by the splash thread when the window is first shown and again after its loop ends;
        /// the first Status setter waits on it.
        /// </summary>
        private static readonly ManualResetEvent shown = new ManualResetEvent(false);

        public static string Status
        {
            get { return statusLabel == null ? string.Empty : statusLabel.Text; }
            set
            {
                // No thread means no splash yet: this set creates it with the value as its first
                // status text.
                if (thread == null)
                {
                    shown.Reset();
                    thread = new Thread(new ParameterizedThreadStart(Run));
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start(value);
                    // After this wait, splash and statusLabel are assigned, so later sets can post
                    // to the window.
                    shown.WaitOne();
                }
                else if (splash != null && !splash.IsDisposed)
                {
                    string text = value;
                    // Label text may only be changed on the thread that owns the window, so the
                    // update is posted there rather than set from the caller's thread.
                    splash.BeginInvoke(new MethodInvoker(delegate { statusLabel.Text = text; }));
                }
            }
        }

        public static void Close()
        {
            // Nothing to close if Status was never set.
            if (thread == null) return;
            if (splash != null && !splash.IsDisposed)
                splash.BeginInvoke(new MethodInvoker(delegate { splash.Close(); }));
            thread.Join();
            thread = null;
            // Cleared only after Join, when the splash thread can no longer touch them.
            splash = null;
            statusLabel = null;
        }

        private static void Run(object status)
        {
            splash = new Form();
            splash.FormBorderStyle = FormBorderStyle.None;
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.ShowInTaskbar = false;
            splash.Size = new Size(400, 120);
            splash.BackColor = Color.SteelBlue;
            Label title = new Label();
            title.Dock = DockStyle.Fill;
            title.ForeColor = Color.White;
            title.Font = new Font(SystemFonts.DefaultFont.FontFamily, 16, FontStyle.Bold);
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Text = "正在启动...";
            statusLabel = new Label();
            statusLabel.Dock = DockStyle.Bottom;
            statusLabel.Height = 24;
            statusLabel.ForeColor = Color.White;
            statusLabel.Text = (string)status;
            splash.Controls.Add(title);
            splash.Controls.Add(statusLabel);
            splash.Shown += delegate { shown.Set(); };
            // Runs the message loop until the form closes.
            Application.Run(splash);
            // Also releases a setter still waiting if the loop ends before Shown fired.
            shown.Set();
        }
    }
}
