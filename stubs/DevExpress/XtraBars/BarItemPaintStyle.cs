// Stands in for DevExpress.XtraBars.BarItemPaintStyle (DevExpress WinForms suite).
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
}
