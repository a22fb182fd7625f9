// Stands in for DevExpress.XtraBars.BarItemLink (DevExpress WinForms suite): one place where an item is shown.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; Visible = true; }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        internal string UserCaption { get; set; }

        public string Caption { get { return UserCaption ?? Item.Caption; } set { UserCaption = value; Item.UpdateViews(); } }
    }
}
