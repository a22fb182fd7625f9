/*
 * Checks that the import factory builds an importer from an assembly name and a type name and runs
 * it. A temporary workbook with one summary row feeds the named importer, which fills and returns
 * the very tender offer object passed in, while a type lacking the importer interface is refused
 * with the factory's error message.
 */
using System;
using System.IO;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.ImportTendOffer.Factory;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Jalvovia.Tests
{
    // Not an importer: has the importer constructor but no IImport.
    public class NotAnImporter
    {
        /// <summary>
        /// Takes the same path and tender offer arguments the factory constructs importers with, so
        /// the missing interface is the only reason it can be rejected.
        /// </summary>
        public NotAnImporter(string url, TendOfferSummarizeInstanceBiz tendoffer) { }
    }

    // The factory of Jalvovia.ImportTendOffer.Factory loading an importer by assembly and class name.
    public class ImportTendOfferFactoryTests
    {
        [Fact]
        public void CreateImport_LoadsNamedImporterAndRunsItsImport()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            _Application app = new ApplicationClass();
            _Workbook book = app.Workbooks.Add();
            _Worksheet sheet = (_Worksheet)book.Worksheets[1];
            // The data row goes in row 2, where the importer begins reading, and row 1 is left
            // blank.
            sheet.Cells[2, 1].Value2 = "1";
            sheet.Cells[2, 2].Value2 = "分部分项工程费";
            sheet.Cells[2, 3].Value2 = 1000;
            book.SaveAs(path);
            app.Quit();
            try
            {
                TendOfferSummarizeInstanceBiz tendoffer = new TendOfferSummarizeInstanceBiz();
                object result = ImportDataFactory.CreateImport(path, tendoffer, "Jalvovia.ImportExcel.TBBJZJ", "Jalvovia.ImportExcel.TBBJZJ.ImportTendOfferSummary");
                Assert.Same(tendoffer, result);
                Assert.Equal(1000m, Assert.Single(tendoffer.SubList).Money);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CreateImport_RejectsTypeThatIsNoImporter()
        {
            // The path need not exist and the tender offer may be null, because the type check
            // fails before either is used.
            Exception e = Assert.Throws<Exception>(() => ImportDataFactory.CreateImport("x.xls", null, "Jalvovia.Tests", typeof(NotAnImporter).FullName));
            Assert.Equal("接口类型错误。", e.Message);
        }
    }
}
