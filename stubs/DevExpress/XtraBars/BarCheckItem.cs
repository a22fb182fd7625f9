// Stands in for DevExpress.XtraBars.BarCheckItem (DevExpress WinForms suite): a button that stays pressed when checked.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override void ApplyState(ToolStripItem view)
        {
            base.ApplyState(view);
            ToolStripMenuItem menu = view as ToolStripMenuItem;
            if (menu != null) menu.Checked = isChecked;
            ToolStripButton button = view as ToolStripButton;
            if (button != null) button.Checked = isChecked;
        }
    }
}
