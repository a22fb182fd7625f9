// Stands in for DevExpress.XtraEditors.XtraUserControl (DevExpress WinForms suite).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
