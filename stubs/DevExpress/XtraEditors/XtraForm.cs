// Stands in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms suite): a Windows Forms form with look-and-feel settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormSkin { get; set; } = true;
    }
}
