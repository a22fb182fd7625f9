// Stands in for DevExpress.XtraTab.XtraTabPage (DevExpress WinForms suite): a Windows Forms tab page that can be hidden
// (PageVisible) without leaving its tab control.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Unlike the DevExpress tab page, which is not a Windows Forms TabPage, this stub derives from
    /// TabPage, so it can be used as one here but not with DevExpress.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
            Appearance.PageClient.Changed += delegate
            {
                if (!Appearance.PageClient.ForeColor.IsEmpty) ForeColor = Appearance.PageClient.ForeColor;
                if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor;
            };
        }

        public XtraTabPage(string text) : this() { Text = text; }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public string Tooltip { get; set; }

        internal XtraTabControl TabControlOwner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (TabControlOwner != null) TabControlOwner.UpdateVisiblePages();
            }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; Enabled = value; }
        }
    }
}
