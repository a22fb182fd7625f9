/*
 * The same attachment list as FilesForm, built from AttachFilesListEx entries, with the date taken
 * from LastModify. Placement is delegated to FilesForm.AdjustDropDownForm, so both forms position
 * drop-downs identically.
 */
using System.Windows.Forms;
using Jalvovia.Core;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 单据的附件列表(附件存为文件)
    /// </summary>
    public class FilesFormEx : BaseForm
    {
        private ListView listView;
        private bool _ReadOnly;
        private int _FilesCount;

        public FilesFormEx(AttachFilesListEx files)
        {
            Text = "附件";
            ClientSize = new System.Drawing.Size(480, 280);
            listView = new ListView();
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.Dock = DockStyle.Fill;
            listView.Columns.Add("文件名", 200);
            listView.Columns.Add("修改时间", 120);
            listView.Columns.Add("大小", 70);
            listView.Columns.Add("上传人", 80);
            foreach (AttachFileEx file in files)
                listView.Items.Add(new ListViewItem(new string[] { file.FileName, file.LastModify.ToString("yyyy-MM-dd HH:mm"), file.FileSize.ToString(), file.UserName }));
            // Captured once at construction, like FilesForm's count.
            _FilesCount = files.Count;
            Controls.Add(listView);
        }

        /// <summary>
        /// 附件个数(关闭后回写到行)
        /// </summary>
        public int FilesCount
        {
            get { return _FilesCount; }
        }

        /// <summary>
        /// 只读打开
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// 放在控件下方，无控件时居中
        /// </summary>
        public static void AdjustDropDownForm(Form form)
        {
            AdjustDropDownForm(form, null);
        }

        public static void AdjustDropDownForm(Form form, Control ctrl)
        {
            // Reuses FilesForm's placement, so a control below or screen centre applies here as
            // well.
            FilesForm.AdjustDropDownForm(form, ctrl);
        }
    }
}
