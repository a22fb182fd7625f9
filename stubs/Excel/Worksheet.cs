// Stands in for Microsoft.Office.Interop.Excel.Worksheet of the Excel interop assembly: one sheet of
// the NPOI workbook.
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet : _Worksheet
    {
        private readonly ISheet _Sheet;

        internal Worksheet(ISheet sheet)
        {
            _Sheet = sheet;
        }

        /// <summary>All cells of the sheet; index it by 1-based row and column.</summary>
        public Range Cells
        {
            get { return new Range(_Sheet, -1, -1); }
        }
    }
}
