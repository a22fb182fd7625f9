using System;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.ImportExcel.TBBJZJ
{
    /// <summary>
    /// Import variant that holds the file path and bid summary object; unlike the other two, its
    /// conversion rejects bad text instead of defaulting.
    /// </summary>
    public class ImportTendOfferSummaryEx : IImport
    {
        private Microsoft.Office.Interop.Excel._Application excelApp;
        private Microsoft.Office.Interop.Excel._Workbook workbook;
        private Microsoft.Office.Interop.Excel._Worksheet worksheet;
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
        public ImportTendOfferSummaryEx(string url, TendOfferSummarizeInstanceBiz tendoffer)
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
        /// 杀死EXCEL时需要
        /// </summary>
        /// <param name="excel"></param>
        public static void Kill(Microsoft.Office.Interop.Excel._Application excel)
        {
            //得到excel进程的id
            IntPtr t = new IntPtr(excel.Hwnd);
            int k = 0;
            // The process id is taken from the window handle, so Kill ends exactly the Excel
            // instance that owns excel's window.
            GetWindowThreadProcessId(t, out k);
            System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k); //得到excel进程
            // Killing skips Excel's normal shutdown and loses unsaved changes; a stale handle
            // makes GetProcessById throw.
            p.Kill(); //干掉excel进程
        }

        /// <summary>
        /// Strict conversion: empty string gives 0, but text like "abc" or a value beyond decimal
        /// range propagates the exception to the caller.
        /// </summary>
        public decimal GetDecimalValue(string value)
        {
            decimal dvalue = 0;
            if (value != string.Empty)
            {
                try
                {
                    // Parsing follows the current culture's separators, so the same cell text can
                    // convert differently across machines.
                    dvalue = Convert.ToDecimal(value);
                }
                catch (Exception ex)
                {
                    // Rethrowing the caught object resets its stack trace to this line.
                    throw ex;
                }
            }
            return dvalue;
        }
    }
}
