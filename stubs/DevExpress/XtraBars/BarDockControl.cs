// Stands in for DevExpress.XtraBars.BarDockControl (DevExpress WinForms suite): the strip along one side of a form
// or control that holds the manager's bars docked to that side.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = new System.Drawing.Size(0, 0); }

        internal void Arrange(System.Collections.Generic.List<ToolStrip> strips)
        {
            SuspendLayout();
            foreach (Control old in new System.Collections.ArrayList(Controls)) old.Dispose();
            Controls.Clear();
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int size = 0;
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = strips[i];
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                Controls.Add(strip);
            }
            foreach (ToolStrip strip in strips)
                size += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            if (vertical) Width = size; else Height = size;
            ResumeLayout(true);
        }
    }
}
