// Stands in for DevExpress.XtraBars.Docking.DockManager (DevExpress WinForms suite): keeps the form's dock panels and
// auto-hide containers; the panels dock as Windows Forms controls do.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly AutoHideContainerCollection autoHideContainers = new AutoHideContainerCollection();
        private readonly StringCollection topZIndexControls = new StringCollection();

        public DockManager() { }
        public DockManager(IContainer container) { if (container != null) container.Add(this); }

        public AutoHideContainerCollection AutoHideContainers { get { return autoHideContainers; } }
        public StringCollection TopZIndexControls { get { return topZIndexControls; } }
        public ContainerControl Form { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
