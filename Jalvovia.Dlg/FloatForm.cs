/*
 * Hosts a BaseDlg in a modal form with OK and Cancel buttons on a bottom strip. Execute first has
 * the hosted control load its data. It then places the form just below the owner control, moving
 * it left or above the owner when it would leave the screen's working area, or centres it when
 * there is no owner. It returns true only when OK closed the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 弹出选择窗体：承载一个 BaseDlg，显示在调用控件下方，确定返回 true
    /// </summary>
    public class FloatForm : DevExpress.XtraEditors.XtraForm
    {
        private BaseDlg _dlg;
        private Control _owner;
        private Panel panelButtons;
        private Button btOk;
        private Button btCancel;

        public FloatForm(BaseDlg dlg)
            : this(null, dlg)
        {
        }

        public FloatForm(Control owner, BaseDlg dlg)
        {
            _owner = owner;
            _dlg = dlg;
            this.Text = "请选择";
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            // The size is at least 320 x 240 for the control plus 36 for the 32-high button strip;
            // a 300 x 200 control gives 320 x 276.
            this.Size = new Size(Math.Max(dlg.Width, 320), Math.Max(dlg.Height, 240) + 36);

            panelButtons = new Panel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 32;
            btOk = new Button();
            btOk.Text = "确定";
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.Location = new Point(panelButtons.Width - 170, 4);
            btOk.Click += new EventHandler(btOk_Click);
            btCancel = new Button();
            btCancel.Text = "取消";
            btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancel.Location = new Point(panelButtons.Width - 85, 4);
            // Cancel, or Esc through CancelButton, closes with DialogResult.Cancel; only
            // btOk_Click yields OK.
            btCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Controls.Add(btOk);
            panelButtons.Controls.Add(btCancel);
            this.CancelButton = btCancel;

            dlg.Dock = DockStyle.Fill;
            this.Controls.Add(dlg);
            // Docking is laid out from the last-added control backwards, so the button strip takes
            // the bottom before the hosted control fills the rest.
            this.Controls.Add(panelButtons);
        }

        /// <summary>
        /// 承载的选择控件
        /// </summary>
        public BaseDlg GridView
        {
            get { return _dlg; }
        }

        /// <summary>
        /// 装载并模态显示，确定时返回 true
        /// </summary>
        public bool Execute()
        {
            _dlg.Execute();
            if (_owner != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                // This is the bottom-left corner of the owner in screen coordinates.
                Point p = _owner.PointToScreen(new Point(0, _owner.Height));
                Rectangle area = Screen.FromControl(_owner).WorkingArea;
                if (p.X + this.Width > area.Right) p.X = Math.Max(area.Left, area.Right - this.Width);
                // This moves the form above the owner. With owner bottom 720, owner height 20 and
                // form height 276, the result is 720 - 20 - 276 = 424, which is the owner's top
                // minus the form height, clamped to the area top.
                if (p.Y + this.Height > area.Bottom) p.Y = Math.Max(area.Top, p.Y - _owner.Height - this.Height);
                this.Location = p;
            }
            else
                this.StartPosition = FormStartPosition.CenterScreen;
            return this.ShowDialog() == DialogResult.OK;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
