// Stands in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar (DevExpress WinForms suite): the small toolbar
// above the ribbon's pages.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
    }
}
