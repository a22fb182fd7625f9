// Stands in for DevExpress.XtraBars.BarEditItem (DevExpress WinForms suite): an editor on a bar; the editor's value
// is the item's EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private int width = 100;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int Width { get { return width; } set { width = value; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (ToolStripItem view in Views.ToArray())
                {
                    ToolStripTextBox box = view as ToolStripTextBox;
                    if (box != null && box.Text != Convert.ToString(value)) box.Text = Convert.ToString(value);
                }
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every editor is a plain text box here, whatever Edit holds, so typing turns EditValue
        /// into a string; DevExpress builds the editor that the repository item describes.
        /// </summary>
        internal override ToolStripItem CreateViewCore(BarItemLink link, ItemViewKind kind)
        {
            ToolStripTextBox box = new ToolStripTextBox();
            box.AutoSize = false;
            box.Width = width;
            box.Text = Convert.ToString(editValue);
            box.TextChanged += delegate { EditValue = box.Text; };
            return box;
        }

        internal override void ApplyState(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Available = Visibility != BarItemVisibility.Never;
            view.ToolTipText = Hint.Length > 0 ? Hint : Description;
        }
    }
}
