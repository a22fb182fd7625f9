// Stands in for DevExpress.XtraPrinting.MhtExportOptions (DevExpress WinForms suite): settings of an MHT export; the
// export writes UTF-8 whatever they say.
namespace DevExpress.XtraPrinting
{
    public class MhtExportOptions
    {
    }
}
