/*
 * Shows the address in the message and closes with Yes or No through the buttons' DialogResult.
 * Both Enter and Esc choose No. The notify box starts checked, so Notify is true unless the user
 * clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaLor
{
    /// <summary>
    /// Asks whether an address in the black list opens anyway: Yes opens it, No blocks it.
    /// Notify tells whether to ask again next time.
    /// </summary>
    public class FormBlacknameNotify : Form
    {
        private Label label_Message;
        private CheckBox checkBox_Notify;
        private Button button_Yes;
        private Button button_No;

        public FormBlacknameNotify(string url)
        {
            InitializeComponent();
            label_Message.Text = "该网址在黑名单中：\n\n" + url + "\n\n仍要打开吗？";
        }

        public bool Notify
        {
            get { return checkBox_Notify.Checked; }
        }

        private void InitializeComponent()
        {
            this.label_Message = new Label();
            this.checkBox_Notify = new CheckBox();
            this.button_Yes = new Button();
            this.button_No = new Button();
            this.SuspendLayout();
            this.label_Message.Location = new Point(12, 12);
            this.label_Message.Size = new Size(360, 90);
            this.checkBox_Notify.Checked = true;
            this.checkBox_Notify.Location = new Point(12, 110);
            this.checkBox_Notify.Size = new Size(200, 20);
            this.checkBox_Notify.Text = "下次继续提醒";
            this.button_Yes.DialogResult = DialogResult.Yes;
            this.button_Yes.Location = new Point(216, 108);
            this.button_Yes.Size = new Size(75, 23);
            this.button_Yes.Text = "打开";
            this.button_No.DialogResult = DialogResult.No;
            this.button_No.Location = new Point(297, 108);
            this.button_No.Size = new Size(75, 23);
            this.button_No.Text = "阻止";
            this.AcceptButton = this.button_No;
            this.CancelButton = this.button_No;
            this.ClientSize = new Size(384, 143);
            this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_Notify, this.button_Yes, this.button_No });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "黑名单提醒";
            this.ResumeLayout(false);
        }
    }
}
