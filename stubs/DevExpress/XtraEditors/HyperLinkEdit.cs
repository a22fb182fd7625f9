// Stands in for DevExpress.XtraEditors.HyperLinkEdit (DevExpress WinForms suite): shows its text as a link; a click raises
// Click and OpenLink.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.Cursor = Cursors.Hand;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override bool AllowTextInput { get { return false; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null) return;
            MaskBox.ForeColor = Properties.LinkColor;
            MaskBox.Font = new Font(Properties.Appearance.Font, FontStyle.Underline);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowBrowser();
        }

        // Clicks the link as the user would.
        public void PerformLinkClick() { OnClick(EventArgs.Empty); }

        /// <summary>
        /// Only raises OpenLink; DevExpress also opens EditValue in the browser unless a handler
        /// sets Handled.
        /// </summary>
        public void ShowBrowser()
        {
            OpenLinkEventArgs e = new OpenLinkEventArgs(EditValue);
            Properties.RaiseOpenLink(e);
        }

        public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }
    }
}
