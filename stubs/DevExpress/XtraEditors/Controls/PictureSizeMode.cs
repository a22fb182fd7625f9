// Stands in for DevExpress.XtraEditors.Controls.PictureSizeMode (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
}
