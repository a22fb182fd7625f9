using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 业主联系人(ProprietorContact)的编辑控件：姓名、职务、电话、手机、电子邮件、备注
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class YZContactCtl : BaseDetailModifyCtrl
    {
        public YZContactCtl()
        {
            string[,] fields = new string[,] { { "姓名", "Name" }, { "职务", "Post" }, { "电话", "Tel" },
                { "手机", "Mobile" }, { "电子邮件", "Email" }, { "备注", "Memo" } };
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                LabelControl label = new LabelControl();
                label.Text = fields[i, 0];
                label.Location = new Point(12, 15 + i * 30);
                Controls.Add(label);
                TextEdit edit = new TextEdit();
                edit.Name = "Edit_" + fields[i, 1];
                edit.Location = new Point(80, 12 + i * 30);
                edit.Size = new Size(i == fields.GetLength(0) - 1 ? 460 : 220, 21);
                edit.DataBindings.Add(new Binding("Text", this.bindingSource, fields[i, 1], true));
                Controls.Add(edit);
            }
            Size = new Size(560, 12 + fields.GetLength(0) * 30 + 10);
        }
    }
}
