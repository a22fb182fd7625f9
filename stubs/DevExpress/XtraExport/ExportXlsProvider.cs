// Stands in for DevExpress.XtraExport.ExportXlsProvider (DevExpress WinForms suite): names the Excel file a view is
// exported to.
namespace DevExpress.XtraExport
{
    public class ExportXlsProvider : IExportProvider
    {
        public ExportXlsProvider(string fileName) { FileName = fileName; }

        public string FileName { get; private set; }
    }
}
