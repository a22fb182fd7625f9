/*
 * A fixed tool window with one centred label, shown while data is exported; with an owner it is
 * placed over the owner's centre, otherwise the default start position applies.
 */
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 导出时显示的等待窗体
    /// </summary>
    public class ExportForm : DevExpress.XtraEditors.XtraForm
    {
        public ExportForm(Form owner)
        {
            Text = "导出";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(260, 60);
            Label label = new Label();
            label.Text = "正在导出数据，请稍候...";
            label.Dock = DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(label);
            if (owner != null)
            {
                StartPosition = FormStartPosition.Manual;
                // For example, an owner at Left 100 and Width 800 with this form 280 wide gives
                // Left 100 + 260 = 360.
                Location = new System.Drawing.Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            }
        }
    }
}
