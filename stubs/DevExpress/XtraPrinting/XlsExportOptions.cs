// Stands in for DevExpress.XtraPrinting.XlsExportOptions (DevExpress WinForms suite): settings of an Excel export;
// the export writes grid lines and plain values whatever they say.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public XlsExportOptions(bool showGridLines, bool useNativeFormat, bool exportHyperlinks) { }
    }
}
