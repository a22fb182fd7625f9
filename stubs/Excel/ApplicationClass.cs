// Stands in for Microsoft.Office.Interop.Excel.ApplicationClass of the Excel interop assembly, the
// class that starts Excel. Here it starts nothing: its Workbooks open and write the files through NPOI.
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : _Application
    {
        private readonly Workbooks _Workbooks = new Workbooks();

        public int Hwnd
        {
            get { return 0; }
        }

        public Workbooks Workbooks
        {
            get { return _Workbooks; }
        }

        /// <summary>Closes every workbook still open, without saving, as Excel does when told to quit.</summary>
        public void Quit()
        {
            _Workbooks.CloseAll();
        }
    }
}
