/*
 * Fills the name box with the shortcut's file name without extension and the address box with its
 * Url; the title depends on isNew. ShortCut builds a new InternetShortcut on each read and leaves
 * the original untouched.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MilaLor
{
    /// <summary>
    /// Takes the name and address of a favorites shortcut; ShortCut is the edited shortcut in the
    /// same folder, read when the dialog ends with OK.
    /// </summary>
    public class FormCreateInternetShortcut : Form
    {
        private InternetShortcut shortcut;
        private Label label_Name;
        private TextBox textBox_Name;
        private Label label_Url;
        private TextBox textBox_Url;
        private Button button_OK;
        private Button button_Cancel;

        public FormCreateInternetShortcut(InternetShortcut shortcut, bool isNew)
        {
            InitializeComponent();
            this.shortcut = shortcut;
            textBox_Name.Text = Path.GetFileNameWithoutExtension(shortcut.Path);
            textBox_Url.Text = shortcut.Url;
            Text = isNew ? "添加到收藏夹" : "编辑快捷方式";
        }

        public InternetShortcut ShortCut
        {
            get
            {
                // The new file goes in the original folder with the trimmed name plus ".url": for
                // C:\Fav\News.url and the name "Daily ", this gives C:\Fav\Daily.url.
                string path = Path.Combine(Path.GetDirectoryName(shortcut.Path), textBox_Name.Text.Trim() + ".url");
                // Modified, IconFile and IconIndex are carried over unchanged; only the address
                // and the path come from the dialog.
                return new InternetShortcut(textBox_Url.Text.Trim(), path, shortcut.Modified, shortcut.IconFile, shortcut.IconIndex);
            }
        }

        private void InitializeComponent()
        {
            this.label_Name = new Label();
            this.textBox_Name = new TextBox();
            this.label_Url = new Label();
            this.textBox_Url = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_Name.Location = new Point(12, 15);
            this.label_Name.Size = new Size(50, 20);
            this.label_Name.Text = "名称：";
            this.textBox_Name.Location = new Point(68, 12);
            this.textBox_Name.Size = new Size(304, 21);
            this.label_Url.Location = new Point(12, 42);
            this.label_Url.Size = new Size(50, 20);
            this.label_Url.Text = "网址：";
            this.textBox_Url.Location = new Point(68, 39);
            this.textBox_Url.Size = new Size(304, 21);
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(216, 70);
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "确定";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(297, 70);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "取消";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 105);
            this.Controls.AddRange(new Control[] { this.label_Name, this.textBox_Name, this.label_Url, this.textBox_Url, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
