// Stands in for DevExpress.Utils.ToolTipIconType (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
}
