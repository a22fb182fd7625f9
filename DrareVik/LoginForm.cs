/*
 * Shows a fixed, centred dialog for a user name and password and reports the outcome through
 * DialogResult. Enter triggers btOk because it is the AcceptButton, and Esc triggers btCancel.
 * btOk_Click passes the name with its surrounding spaces trimmed and the password untrimmed to
 * CPrincipal.Login. On success the form sets OK and closes. On refusal it warns and selects the
 * password so it can be retyped at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.Platform.Security;

namespace DrareVik
{
    /// <summary>
    /// 用户登录：确定时经 CPrincipal.Login 登录，被拒绝时提示并留在窗口；取消时离开
    /// </summary>
    public class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btOk;
        private Button btCancel;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblUserName = new Label();
            this.lblPassword = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btOk = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            this.lblUserName.Location = new Point(20, 24);
            this.lblUserName.Size = new Size(70, 20);
            this.lblUserName.Text = "用户名:";
            this.txtUserName.Location = new Point(96, 21);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(170, 21);
            this.txtUserName.TabIndex = 0;
            this.lblPassword.Location = new Point(20, 58);
            this.lblPassword.Size = new Size(70, 20);
            this.lblPassword.Text = "密  码:";
            this.txtPassword.Location = new Point(96, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(170, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.btOk.Location = new Point(96, 94);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(80, 26);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(186, 94);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(80, 26);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "取消(&C)";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(292, 138);
            this.Controls.AddRange(new Control[] { this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.btOk, this.btCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            bool ok;
            try
            {
                ok = CPrincipal.Login(txtUserName.Text.Trim(), txtPassword.Text);
            }
            finally
            {
                // Restores the cursor even if Login throws; the exception still propagates and the
                // form stays open.
                Cursor.Current = current;
            }
            if (ok)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(this, "用户名或密码错误，登录被拒绝！", "用户登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
        }
    }
}
