// Stands in for DevExpress.XtraEditors.BaseControl (DevExpress WinForms suite): a Windows Forms control with
// look-and-feel and tool tip settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        private string toolTip;
        private SuperToolTip superTip;
        private ToolTipController toolTipController;

        public BaseControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; UpdateToolTip(); } }

        protected virtual void UpdateToolTip()
        {
            ToolTipController controller = toolTipController ?? ToolTipController.DefaultController;
            // ToolTipTitle and ToolTipIconType are ignored here, and a SuperTip shows only as its
            // ToString text; DevExpress shows the title, the icon and the formatted super tip.
            string text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip != null ? superTip.ToString() : null;
            controller.SetToolTip(this, text);
            foreach (Control child in Controls) controller.SetToolTip(child, text);
        }
    }
}
