/*
 * Reads a summary table from the first worksheet of an Excel workbook through COM automation and
 * stores it on a caller-supplied TendOfferSummarizeInstanceBiz. Import opens the file at Url and
 * turns each row, from the second down, into a TendOfferSummarizeInfo. It stops at the first row
 * whose code and name are both blank, then replaces the target's SubList with the result. Excel is
 * closed and quit in a finally block whether or not reading succeeds.
 */
using System;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Microsoft.Office.Interop.Excel;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.ImportExcel.TBBJZJ
{
    public class ImportTendOfferSummary:IImport
    {


        private Microsoft.Office.Interop.Excel._Application excelApp;
        private Microsoft.Office.Interop.Excel._Workbook workbook;
        private Microsoft.Office.Interop.Excel._Worksheet worksheet;

        /// <summary>
        /// 获取启动executable进程的id
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        #region 初始化变量及属性
        /// <summary>
        /// missing参数
        /// </summary>
        private object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// 导入路径
        /// </summary>
        private string _url = "";

        /// <summary>
        /// 在导入的界面中点击确定按钮时相应的商务规则
        /// </summary> 
        private TendOfferSummarizeInstanceBiz _tendoffer = null;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="url">导入路径</param>
        public ImportTendOfferSummary(string url, TendOfferSummarizeInstanceBiz tendoffer)
        {
            _url = url;
            _tendoffer = tendoffer;
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public TendOfferSummarizeInstanceBiz TendOffer
        {
            get { return _tendoffer; }
            set { _tendoffer = value; }
        }

        /// <summary>
        /// 导入：读Excel文件的第一个工作表，第一行为表头，自第二行起每行一项（A列序号，B列名称，C列金额），
        /// 至序号、名称皆空的行止；所得各行替换标底书的SubList
        /// </summary>
        /// <returns>标底书</returns>
        public object Import()
        {
            try
            {
                excelApp = new ApplicationClass();
                workbook = excelApp.Workbooks.Open(_url);
                worksheet = (_Worksheet)workbook.Worksheets[1];
                TendOfferSummarizeInfoListBiz list = new TendOfferSummarizeInfoListBiz();
                // Row 1 is the header. The loop has no upper bound and ends only at the break, so
                // one fully blank row in the middle ends the import there.
                for (int row = 2; ; row++)
                {
                    string code = worksheet.Cells[row, 1].Text.ToString().Trim();
                    string name = worksheet.Cells[row, 2].Text.ToString().Trim();
                    if (code == string.Empty && name == string.Empty)
                        break;
                    TendOfferSummarizeInfo item = TendOfferSummarizeInfo.NewChild();
                    item.Code = code;
                    item.Wbs = code;
                    // The parent code is everything before the last dot: "1.2.3" gives "1.2",
                    // while "1" gives an empty parent.
                    item.Pwbs = code.Contains(".") ? code.Substring(0, code.LastIndexOf(".")) : "";
                    item.Name = name;
                    // Value2 is the raw cell value rather than its displayed text, so the amount
                    // does not depend on the cell's number format.
                    item.Money = GetDecimalValue(Convert.ToString(worksheet.Cells[row, 3].Value2).Trim());
                    list.Add(item);
                }
                // A null target throws here, after every row has been read; the finally block
                // still closes the workbook and quits Excel.
                _tendoffer.SubList = list;
            }
            finally
            {
                if (workbook != null)
                    workbook.Close();
                if (excelApp != null)
                    excelApp.Quit();
            }
            // Returns the instance given to the constructor, now carrying the new SubList.
            return _tendoffer;
        }

        /// <summary>
        /// 杀死EXCEL时需要
        /// </summary>
        /// <param name="excel"></param>
        public static void Kill(Microsoft.Office.Interop.Excel._Application excel)
        {
            //得到excel进程的id
            IntPtr hwnd = new IntPtr(excel.Hwnd);
            int processId = 0;
            // Maps the Excel main window handle to the id of the process that owns it, and that
            // process is then killed outright.
            GetWindowThreadProcessId(hwnd, out processId);
            System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(processId); //得到excel进程
            process.Kill(); //干掉excel进程
        }



        public decimal GetDecimalValue(string value)
        {
            decimal dvalue = 0;
            // Empty text yields 0, and so does text that Convert.ToDecimal rejects, such as "abc",
            // because the catch discards the exception and dvalue keeps 0.
            if (value != string.Empty)
            {
                try
                {
                    dvalue = Convert.ToDecimal(value);

                }
                catch
                {
                }
            }
            return dvalue;
        }
    }
}
