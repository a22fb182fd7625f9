// Stands in for DevExpress.XtraBars.MenuDrawMode (DevExpress WinForms suite).
namespace DevExpress.XtraBars
{
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }
}
