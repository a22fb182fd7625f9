// Stands in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager (DevExpress WinForms suite): the MDI parent whose child
// windows it manages; the children stay plain MDI windows.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { if (container != null) container.Add(this); }

        public Form MdiParent { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
