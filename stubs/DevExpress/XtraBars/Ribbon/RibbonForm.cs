// Stands in for DevExpress.XtraBars.Ribbon.RibbonForm (DevExpress WinForms suite): a form that carries a ribbon and
// a ribbon status bar.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
