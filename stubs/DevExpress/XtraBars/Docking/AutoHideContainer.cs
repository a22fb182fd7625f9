// Stands in for DevExpress.XtraBars.Docking.AutoHideContainer (DevExpress WinForms suite): a narrow strip along a side
// of the form with a tab for each auto-hidden dock panel; clicking a tab shows or hides that panel beside the strip.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer : Panel
    {
        private readonly ToolStrip tabs = new ToolStrip();

        public AutoHideContainer()
        {
            tabs.Dock = DockStyle.Fill;
            tabs.GripStyle = ToolStripGripStyle.Hidden;
            tabs.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            tabs.TextDirection = ToolStripTextDirection.Vertical90;
            Controls.Add(tabs);
            Width = 20;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel) UpdateTabs();
        }

        internal void UpdateTabs()
        {
            tabs.Items.Clear();
            foreach (Control control in Controls)
            {
                DockPanel panel = control as DockPanel;
                if (panel == null) continue;
                ToolStripButton tab = new ToolStripButton(panel.Text);
                tab.TextDirection = ToolStripTextDirection.Vertical90;
                tab.Click += delegate { Toggle(panel); };
                tabs.Items.Add(tab);
            }
        }

        /// <summary>
        /// DevExpress slides an auto-hidden panel out over the form and hides it again when focus
        /// leaves; here one tab click moves the panel onto the form, and the next click moves it
        /// back into the strip.
        /// </summary>
        private void Toggle(DockPanel panel)
        {
            Form form = FindForm();
            if (form == null) return;
            if (panel.Parent == this)
            {
                Controls.Remove(panel);
                panel.Location = new Point(Right, Top);
                panel.Height = Height;
                form.Controls.Add(panel);
                panel.Visible = true;
                panel.BringToFront();
            }
            else
            {
                panel.Visible = false;
                form.Controls.Remove(panel);
                Controls.Add(panel);
            }
        }
    }
}
