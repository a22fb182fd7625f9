// Stands in for Microsoft.Office.Interop.Excel._Workbook of the Excel interop assembly: a workbook
// that the importers (Jalvovia.ImportExcel.TBBJZJ) hold.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        Sheets Worksheets { get; }

        void SaveAs(string Filename);

        void Close();
    }
}
