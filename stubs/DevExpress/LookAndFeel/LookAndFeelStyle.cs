// Stands in for DevExpress.LookAndFeel.LookAndFeelStyle (DevExpress WinForms suite).
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
}
