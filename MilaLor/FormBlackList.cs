/*
 * Copies the given names into the list box when constructed, so edits change only the dialog until
 * the caller reads BlackList. BlackList builds a new StringCollection from the list box on each
 * read. The address passed in is placed in the text box ready to be added.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace MilaLor
{
    /// <summary>
    /// Edits a copy of the black list; the caller takes BlackList when the dialog ends with OK.
    /// </summary>
    public class FormBlackList : Form
    {
        private ListBox listBox_BlackList;
        private TextBox textBox_Url;
        private Button button_Add;
        private Button button_Delete;
        private Button button_OK;
        private Button button_Cancel;

        public FormBlackList(StringCollection blackList, string url)
        {
            InitializeComponent();
            foreach (string item in blackList)
            {
                listBox_BlackList.Items.Add(item);
            }
            textBox_Url.Text = url;
        }

        public StringCollection BlackList
        {
            get
            {
                var list = new StringCollection();
                foreach (string item in listBox_BlackList.Items)
                {
                    list.Add(item);
                }
                return list;
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            string url = textBox_Url.Text.Trim();
            // The text is trimmed first, and an empty or already listed entry is ignored; the
            // match is exact, so "A.com" and "a.com" both count as different entries.
            if (url.Length > 0 && !listBox_BlackList.Items.Contains(url))
            {
                listBox_BlackList.Items.Add(url);
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // With no selection, SelectedIndex is -1 and nothing is removed.
            if (listBox_BlackList.SelectedIndex >= 0)
            {
                listBox_BlackList.Items.RemoveAt(listBox_BlackList.SelectedIndex);
            }
        }

        private void InitializeComponent()
        {
            this.textBox_Url = new TextBox();
            this.button_Add = new Button();
            this.listBox_BlackList = new ListBox();
            this.button_Delete = new Button();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.textBox_Url.Location = new Point(12, 12);
            this.textBox_Url.Size = new Size(290, 21);
            this.button_Add.Location = new Point(308, 11);
            this.button_Add.Size = new Size(75, 23);
            this.button_Add.Text = "添加";
            this.button_Add.Click += new EventHandler(this.button_Add_Click);
            this.listBox_BlackList.Location = new Point(12, 40);
            this.listBox_BlackList.Size = new Size(290, 196);
            this.button_Delete.Location = new Point(308, 40);
            this.button_Delete.Size = new Size(75, 23);
            this.button_Delete.Text = "删除";
            this.button_Delete.Click += new EventHandler(this.button_Delete_Click);
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(227, 246);
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "确定";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(308, 246);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "取消";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(395, 281);
            this.Controls.AddRange(new Control[] { this.textBox_Url, this.button_Add, this.listBox_BlackList, this.button_Delete, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "黑名单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
