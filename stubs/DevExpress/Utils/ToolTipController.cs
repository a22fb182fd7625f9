// Stands in for DevExpress.Utils.ToolTipController (DevExpress WinForms suite): shows tool tips through a Windows Forms ToolTip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private static ToolTipController defaultController;
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public static ToolTipController DefaultController
        {
            get { return defaultController ?? (defaultController = new ToolTipController()); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return toolTip.ReshowDelay; } set { toolTip.ReshowDelay = value; } }
        /// <summary>
        /// Rounded, ShowBeak and IconType are stored but never applied in this stub.
        /// </summary>
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool Active { get { return toolTip.Active; } set { toolTip.Active = value; } }
        public ToolTipIconType IconType { get; set; }

        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }
        /// <summary>
        /// The title is shared by every control here, so the last one set wins; DevExpress keeps a
        /// title per control.
        /// </summary>
        public void SetTitle(Control control, string title) { toolTip.ToolTipTitle = title; }
        public void SetSuperTip(Control control, SuperToolTip superTip) { toolTip.SetToolTip(control, superTip == null ? null : superTip.ToString()); }

        public void ShowHint(string text, Control control, Point location) { toolTip.Show(text, control, location, toolTip.AutoPopDelay); }
        public void ShowHint(string text, string title, Control control) { toolTip.ToolTipTitle = title; toolTip.Show(text, control, toolTip.AutoPopDelay); }
        public void ShowHint(string text, Point screenLocation)
        {
            Form form = Form.ActiveForm;
            if (form != null) toolTip.Show(text, form, form.PointToClient(screenLocation), toolTip.AutoPopDelay);
        }

        public void HideHint() { foreach (Form f in Application.OpenForms) toolTip.Hide(f); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
