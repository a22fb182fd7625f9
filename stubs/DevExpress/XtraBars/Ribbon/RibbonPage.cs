// Stands in for DevExpress.XtraBars.Ribbon.RibbonPage (DevExpress WinForms suite): a tab of the ribbon that shows its
// groups side by side.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups = new RibbonPageGroupCollection();
        private readonly TabPage view = new TabPage();
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private string text = "";

        public RibbonPage()
        {
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = false;
            panel.AutoScroll = true;
            panel.Padding = new Padding(2);
            view.Controls.Add(panel);
            groups.Changed += delegate { LayoutGroups(); };
        }

        public RibbonPage(string text) : this() { Text = text; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        /// <summary>
        /// Changing Visible takes effect only the next time the ribbon rebuilds its tabs, when the
        /// page list changes or EndInit runs; in DevExpress the tab appears or disappears at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get { return groups; } }
        public RibbonControl Ribbon { get; internal set; }

        public string Text { get { return text; } set { text = value ?? ""; view.Text = text; } }

        internal TabPage View { get { return view; } }

        internal void LayoutGroups()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (RibbonPageGroup group in groups)
            {
                group.Page = this;
                group.UpdateView();
                if (group.Visible) panel.Controls.Add(group.View);
            }
            panel.ResumeLayout(true);
        }
    }
}
