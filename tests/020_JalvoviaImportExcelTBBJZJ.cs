/*
 * Writes small summary sheets into temporary .xls files and runs the importers over them. The
 * tests check which rows reach the sub list and how codes, parent codes, names and amounts are
 * read. They also check how a non-numeric amount is handled by the lenient importer and by the
 * strict importer.
 */
using System;
using System.IO;
using System.Linq;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.ImportExcel.TBBJZJ;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Jalvovia.Tests
{
    // The Excel importers of Jalvovia.ImportExcel.TBBJZJ reading a tender offer summary sheet that the test
    // writes through the Excel stand-in.
    public class ImportExcelTBBJZJTests
    {
        /// <summary>
        /// Puts the header in row 1 and each row of the array from row 2 on, three columns each,
        /// leaving null cells empty; the caller owns the returned file and must delete it.
        /// </summary>
        private static string WriteSheet(object[,] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            _Application app = new ApplicationClass();
            _Workbook book = app.Workbooks.Add();
            _Worksheet sheet = (_Worksheet)book.Worksheets[1];
            sheet.Cells[1, 1].Value2 = "序号";
            sheet.Cells[1, 2].Value2 = "项目名称";
            sheet.Cells[1, 3].Value2 = "金额";
            for (int r = 0; r < rows.GetLength(0); r++)
                for (int c = 0; c < 3; c++)
                    sheet.Cells[r + 2, c + 1].Value2 = rows[r, c];
            book.SaveAs(path);
            app.Quit();
            return path;
        }

        [Fact]
        public void Import_ReadsRowsUpToFirstEmptyRowIntoSubList()
        {
            // The all-null fourth row ends the import, so the fifth row is never read, and the
            // null amount in the third row must come out as 0.
            string path = WriteSheet(new object[,] {
                { "1", "分部分项工程费", 1200.5 },
                { "1.1", "土建", 800 },
                { "2", "措施项目费", null },
                { null, null, null },
                { "3", "不读", 5 } });
            try
            {
                TendOfferSummarizeInstanceBiz tendoffer = new TendOfferSummarizeInstanceBiz();
                new ImportTendOfferSummary(path, tendoffer).Import();
                Assert.Equal(new[] { "1", "1.1", "2" }, tendoffer.SubList.Select(i => i.Code).ToArray());
                // The parent code is taken from the code: 1.1 gets 1, while the top-level codes 1
                // and 2 get an empty string.
                Assert.Equal(new[] { "", "1", "" }, tendoffer.SubList.Select(i => i.Pwbs).ToArray());
                Assert.Equal("土建", tendoffer.SubList[1].Name);
                Assert.Equal(new[] { 1200.5m, 800m, 0m }, tendoffer.SubList.Select(i => i.Money).ToArray());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Import_BadAmountIsZeroInLenientImporterButFailsInStrictOne()
        {
            string path = WriteSheet(new object[,] { { "1", "其他项目费", "abc" } });
            try
            {
                TendOfferSummarizeInstanceBiz lenient = new TendOfferSummarizeInstanceBiz();
                new ImportTendOfferSummary_OBVANOR(path, lenient).Import();
                Assert.Equal(0m, lenient.SubList[0].Money);
                Assert.Throws<FormatException>(() => new ImportTendOfferSummaryEx(path, new TendOfferSummarizeInstanceBiz()).Import());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
