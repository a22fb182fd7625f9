// Stands in for DevExpress.Utils.Menu.DXMenuCheckItem (DevExpress WinForms suite).
using System;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }

        /// <summary>
        /// Setting Checked directly raises no CheckedChanged here, unlike DevExpress.
        /// </summary>
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;

        protected override void OnClick()
        {
            Checked = !Checked;
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            base.OnClick();
        }
    }
}
