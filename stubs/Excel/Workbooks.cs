// Stands in for Microsoft.Office.Interop.Excel.Workbooks of the Excel interop assembly: the open
// workbooks of the application. Open reads an .xls or .xlsx file through NPOI, Add makes a new one.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> _Items = new List<Workbook>();

        public Workbook Open(string Filename)
        {
            Workbook book = Workbook.Load(this, Filename);
            _Items.Add(book);
            return book;
        }

        public Workbook Add()
        {
            Workbook book = Workbook.New(this);
            _Items.Add(book);
            return book;
        }

        internal void Remove(Workbook book)
        {
            _Items.Remove(book);
        }

        internal void CloseAll()
        {
            foreach (Workbook book in _Items.ToArray())
                book.Close();
        }
    }
}
