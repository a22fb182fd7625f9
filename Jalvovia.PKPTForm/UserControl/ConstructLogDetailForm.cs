// ConstructLogDetailForm, which simplifyConstructLogCtrl opens on a double-click of a diary row. Shows the row's
// values in the order of the diary query's columns.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalvovia.PKPTForm.UserControl
{
    /// <summary>
    /// 施工日志明细
    /// </summary>
    public class ConstructLogDetailForm : XtraForm
    {
        // strContent 的次序：0 标识, 1 项目名称, 2 施工部位, 3 日期, 4 星期, 5 天气, 6 温度, 7 风力, 8 施工内容
        private static readonly string[] Captions = { "项目名称", "施工部位", "日期", "星期", "天气", "温度", "风力", "施工内容" };

        public ConstructLogDetailForm(string[] strContent)
        {
            this.Text = "施工日志";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(460, 400);
            for (int i = 0; i < Captions.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Text = Captions[i];
                label.Location = new Point(12, 15 + i * 30);
                this.Controls.Add(label);
                BaseEdit edit = i == Captions.Length - 1 ? (BaseEdit)new MemoEdit() : new TextEdit();
                edit.Name = "Edit" + i;
                edit.Location = new Point(90, 12 + i * 30);
                edit.Size = new Size(350, i == Captions.Length - 1 ? 160 : 21);
                edit.Properties.ReadOnly = true;
                edit.EditValue = strContent[i + 1];
                this.Controls.Add(edit);
            }
        }
    }
}
