// Stands in for Microsoft.Office.Interop.Excel._Application of the Excel interop assembly: the
// Excel application that the importers (Jalvovia.ImportExcel.TBBJZJ) hold. There is no Excel process here; the workbooks
// are read and written as files (see Workbooks).
namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        /// <summary>Window handle of Excel's main window; no window exists here, so 0.</summary>
        int Hwnd { get; }

        Workbooks Workbooks { get; }

        void Quit();
    }
}
