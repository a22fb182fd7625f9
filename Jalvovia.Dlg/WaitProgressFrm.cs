/*
 * Builds a fixed-size progress dialog with a prompt label above a progress bar. Callers set
 * Position and Prompt while their work runs, and each setter repaints at once, so changes show
 * without waiting for normal painting. The owner argument only chooses screen or parent centring
 * and is not stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 进度等待窗体：Position 为 0..100 的进度，Prompt 为提示文字
    /// </summary>
    public class WaitProgressFrm : Form
    {
        private Label lblPrompt;
        private ProgressBar progressBar1;

        public WaitProgressFrm()
            : this(null)
        {
        }

        public WaitProgressFrm(Form owner)
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Size = new Size(320, 90);
            this.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            lblPrompt = new Label();
            lblPrompt.Dock = DockStyle.Top;
            lblPrompt.Height = 24;
            lblPrompt.Text = "正在处理，请稍候...";
            progressBar1 = new ProgressBar();
            progressBar1.Dock = DockStyle.Top;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            // Docked controls added later are docked first. Adding the bar before the label puts
            // the label at the top edge and the bar just under it.
            this.Controls.Add(progressBar1);
            this.Controls.Add(lblPrompt);
        }

        /// <summary>
        /// 当前进度 0..100
        /// </summary>
        public int Position
        {
            get { return progressBar1.Value; }
            // Clamps the value before assigning it, because the bar's range is fixed at 0..100:
            // 150 becomes 100 and -5 becomes 0.
            set { progressBar1.Value = Math.Max(0, Math.Min(100, value)); progressBar1.Refresh(); }
        }

        public string Prompt
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; lblPrompt.Refresh(); }
        }

        /// <summary>
        /// 是否显示提示文字
        /// </summary>
        public bool ShowPrompt
        {
            get { return lblPrompt.Visible; }
            set { lblPrompt.Visible = value; }
        }
    }
}
