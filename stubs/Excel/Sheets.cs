// Stands in for Microsoft.Office.Interop.Excel.Sheets of the Excel interop assembly: the sheets of a
// workbook, taken by 1-based number or by name.
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        private readonly IWorkbook _Book;

        internal Sheets(IWorkbook book)
        {
            _Book = book;
        }

        /// <summary>As in Excel the item is an object: a Worksheet, for a number from 1 or a sheet name.</summary>
        public object this[object Index]
        {
            get
            {
                ISheet sheet;
                if (Index is string)
                    sheet = _Book.GetSheet((string)Index);
                else
                {
                    int i = System.Convert.ToInt32(Index);
                    sheet = i >= 1 && i <= _Book.NumberOfSheets ? _Book.GetSheetAt(i - 1) : null;
                }
                if (sheet == null)
                    throw new System.ArgumentException("无效的工作表索引: " + Index);
                return new Worksheet(sheet);
            }
        }
    }
}
