// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit (DevExpress WinForms suite): text shown as a link.
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public Color LinkColor { get; set; } = Color.Blue;
        public bool SingleClick { get; set; } = true;
        public Image Image { get; set; }

        public event OpenLinkEventHandler OpenLink;

        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public override BaseEdit CreateEditor() { return new HyperLinkEdit(); }
        public override void CreateDefaultButton() { }

        public override string GetDisplayText(object editValue)
        {
            if (!string.IsNullOrEmpty(Caption)) return RaiseCustomDisplayText(editValue, Caption);
            return base.GetDisplayText(editValue);
        }

        protected internal virtual void RaiseOpenLink(OpenLinkEventArgs e) { if (OpenLink != null) OpenLink(Sender, e); }
    }
}
