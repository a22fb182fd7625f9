using System;
using Microsoft.Office.Interop.Excel;
using Jalvovia.Core.Interface;
using Jalvovia.Core.Entity;
using Jalvovia.Core;
using Jalvovia.WareHouse;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.ImportExcel.TBBJZJ
{
    /// <summary>
    /// Import variant holding the file path and target bid summary object, with lenient
    /// text-to-decimal conversion like the base importer.
    /// </summary>
    public class ImportTendOfferSummary_OBVANOR : IImport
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
        public ImportTendOfferSummary_OBVANOR(string url, TendOfferSummarizeInstanceBiz tendoffer)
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
            // Maps excel's window handle to its owning process id so the specific Excel instance
            // can be terminated.
            GetWindowThreadProcessId(t, out k);
            System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k); //得到excel进程
            // The process is killed outright, losing unsaved work; GetProcessById throws if that
            // process has already exited.
            p.Kill(); //干掉excel进程
        }



        /// <summary>
        /// Never throws on bad text: empty input, null, or unparsable text all return 0, e.g.
        /// "3.75" gives 3.75 and "N/A" gives 0.
        /// </summary>
        public decimal GetDecimalValue(string value)
        {
            decimal dvalue = 0;
            if (value != string.Empty)
            {
                try
                {
                    // Culture-dependent parse; overflow or format errors are swallowed, leaving
                    // dvalue at 0.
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
