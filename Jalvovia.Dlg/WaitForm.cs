/*
 * Shows a small centred window that stays on top, has no control box or taskbar entry, and
 * displays one caption line. The constructor builds the window and shows it in one step, so
 * creating an instance is enough to put it on screen. Refresh repaints it at once, so the caption
 * appears immediately.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 等待提示窗体，由 ThreadWaitForm 在自己的线程上创建、显示和释放
    /// </summary>
    internal class WaitForm : Form
    {
        private Label lblCaption;

        public WaitForm(string caption)
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(260, 80);
            lblCaption = new Label();
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            lblCaption.Text = caption;
            this.Controls.Add(lblCaption);
            this.Show();
            this.Refresh();
        }
    }
}
