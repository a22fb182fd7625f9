// Stands in for Microsoft.Office.Interop.Excel.Workbook of the Excel interop assembly. It holds the
// workbook file's content as an NPOI workbook: .xls as HSSF, .xlsx as XSSF.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook : _Workbook
    {
        private readonly Workbooks _Owner;
        private IWorkbook _Book;
        private Sheets _Worksheets;

        private Workbook(Workbooks owner, IWorkbook book)
        {
            _Owner = owner;
            _Book = book;
            _Worksheets = new Sheets(book);
        }

        internal static Workbook Load(Workbooks owner, string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("找不到文件: " + fileName, fileName);
            // The file is read into memory and released at once, as Excel leaves no lock that matters here.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new Workbook(owner, WorkbookFactory.Create(stream));
            }
        }

        internal static Workbook New(Workbooks owner)
        {
            IWorkbook book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(owner, book);
        }

        public Sheets Worksheets
        {
            get { return _Worksheets; }
        }

        /// <summary>Writes the workbook to Filename: .xls as Excel 97-2003, any other name as .xlsx.</summary>
        public void SaveAs(string Filename)
        {
            bool wantXls = string.Equals(Path.GetExtension(Filename), ".xls", StringComparison.OrdinalIgnoreCase);
            if (wantXls != (_Book is HSSFWorkbook))
            {
                _Book = Convert(_Book, wantXls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
                _Worksheets = new Sheets(_Book);
            }
            using (FileStream stream = new FileStream(Filename, FileMode.Create, FileAccess.Write))
            {
                _Book.Write(stream, false);
            }
        }

        public void Close()
        {
            if (_Book != null)
            {
                _Book.Close();
                _Book = null;
            }
            _Owner.Remove(this);
        }

        /// <summary>Copies sheets and cell values (not formatting) into a workbook of the other file format.</summary>
        private static IWorkbook Convert(IWorkbook source, IWorkbook target)
        {
            for (int s = 0; s < source.NumberOfSheets; s++)
            {
                ISheet from = source.GetSheetAt(s);
                ISheet to = target.CreateSheet(from.SheetName);
                for (int r = from.FirstRowNum; r <= from.LastRowNum; r++)
                {
                    IRow row = from.GetRow(r);
                    if (row == null)
                        continue;
                    for (int c = Math.Max((int)row.FirstCellNum, 0); c < row.LastCellNum; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell != null)
                            Range.SetCellValue(to, r, c, Range.GetCellValue(cell));
                    }
                }
            }
            return target;
        }
    }
}
