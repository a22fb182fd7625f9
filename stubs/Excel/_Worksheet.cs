// Stands in for Microsoft.Office.Interop.Excel._Worksheet of the Excel interop assembly: a worksheet
// that the importers (Jalvovia.ImportExcel.TBBJZJ) hold.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        Range Cells { get; }
    }
}
