/*
 * Helpers that place a caption label and an editor side by side, bind the editor to a
 * BindingSource member, and return the editor for further setup. Every helper goes through Place,
 * so all rows share one geometry: the editor sits 90 pixels right of the label and is 21 pixels
 * high.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 编辑控件的布局：标签加编辑框，按列排放，编辑框绑定到 bindingSource 的属性
    /// </summary>
    internal static class EditLayout
    {
        /// <summary>
        /// 28 pixels is a 21-pixel editor plus a 7-pixel gap.
        /// </summary>
        public const int RowHeight = 28;

        public static LabelControl Label(Control parent, string text, int x, int y)
        {
            LabelControl label = new LabelControl();
            label.Text = text;
            // The label is moved down 3 pixels so its text lines up with the 21-pixel editor
            // beside it.
            label.Location = new System.Drawing.Point(x, y + 3);
            label.AutoSize = true;
            parent.Controls.Add(label);
            return label;
        }

        private static T Place<T>(Control parent, string caption, T edit, int x, int y, int width) where T : Control
        {
            Label(parent, caption, x, y);
            // Captions must fit within 90 pixels. Columns at x 10 and 300 put their editors at 100
            // and 390.
            edit.Location = new System.Drawing.Point(x + 90, y);
            edit.Size = new System.Drawing.Size(width, 21);
            parent.Controls.Add(edit);
            return edit;
        }

        public static TextEdit Text(Control parent, BindingSource source, string member, string caption, int x, int y, int width)
        {
            TextEdit edit = Place(parent, caption, new TextEdit(), x, y, width);
            // The true argument turns on formatting, so non-string members such as numbers are
            // converted for display and back again.
            edit.DataBindings.Add(new Binding("Text", source, member, true));
            return edit;
        }

        public static DateEdit Date(Control parent, BindingSource source, string member, string caption, int x, int y)
        {
            DateEdit edit = Place(parent, caption, new DateEdit(), x, y, 130);
            edit.DataBindings.Add(new Binding("EditValue", source, member, true));
            return edit;
        }

        public static ButtonEdit Button(Control parent, BindingSource source, string member, string caption, int x, int y, int width, ButtonPressedEventHandler click)
        {
            ButtonEdit edit = Place(parent, caption, new ButtonEdit(), x, y, width);
            edit.Properties.Buttons.Add(new EditorButton());
            // The text is read-only, so the bound value changes only through the click handler,
            // which must call ResetBindings afterwards.
            edit.Properties.ReadOnly = true;
            edit.DataBindings.Add(new Binding("Text", source, member, true));
            edit.ButtonClick += click;
            return edit;
        }

        public static MemoEdit Memo(Control parent, BindingSource source, string member, string caption, int x, int y, int width, int height)
        {
            MemoEdit edit = Place(parent, caption, new MemoEdit(), x, y, width);
            // Place sets the height to 21 first. The memo height is applied over that.
            edit.Size = new System.Drawing.Size(width, height);
            edit.DataBindings.Add(new Binding("Text", source, member, true));
            return edit;
        }

        /// <summary>
        /// 下拉选择：items 为 名称,值 成对
        /// </summary>
        public static LookUpEdit Choice(Control parent, BindingSource source, string member, string caption, int x, int y, params object[] items)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(int));
            // Items are read two at a time as a name and an int value. A trailing unpaired item is
            // ignored, so eight items give four rows.
            for (int i = 0; i + 1 < items.Length; i += 2)
                dt.Rows.Add(items[i], items[i + 1]);
            LookUpEdit edit = Place(parent, caption, new LookUpEdit(), x, y, 130);
            edit.Properties.DataSource = dt;
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Value";
            edit.DataBindings.Add(new Binding("EditValue", source, member, true));
            return edit;
        }
    }
}
