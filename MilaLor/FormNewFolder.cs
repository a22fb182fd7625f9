/*
 * Holds one name box. NewFolderName returns its trimmed text on each read, or an empty string when
 * nothing was typed. OK and Cancel close the dialog through DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaLor
{
    /// <summary>
    /// Takes the name of a new favorites folder, read from NewFolderName when the dialog ends with OK.
    /// </summary>
    public class FormNewFolder : Form
    {
        private TextBox textBox_Name;
        private Button button_OK;
        private Button button_Cancel;

        public FormNewFolder()
        {
            InitializeComponent();
        }

        public string NewFolderName
        {
            get { return textBox_Name.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.textBox_Name = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.textBox_Name.Location = new Point(12, 12);
            this.textBox_Name.Size = new Size(260, 21);
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(116, 42);
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "确定";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(197, 42);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "取消";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(284, 77);
            this.Controls.AddRange(new Control[] { this.textBox_Name, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建文件夹";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
