// Stands in for DevExpress.XtraExport.IExportProvider (DevExpress WinForms suite): where an export goes.
namespace DevExpress.XtraExport
{
    public interface IExportProvider
    {
        string FileName { get; }
    }
}
