/*
 * Lets the user pick an Excel workbook, looks up the importer assembly and class in
 * ImportTendOffer.xml in the startup folder, and passes the file and the tendoffer object to
 * ImportDataFactory.CreateImport. Configuration and import errors are each shown in a message box,
 * and the method returns null instead of throwing.
 */
namespace Jalvovia.ImportTendOffer.Factory
{
    using System;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using System.Linq;
    using Jalvovia.CostAndPreBalanceBiz;
    using Jalvovia.Dlg;


    public class ImportDataCommon
    {
        /// <summary>
        /// 从文件导入标底书
        /// </summary>
        /// <param name="selectName">数据解析引擎</param>
        /// <returns>标底书</returns>
        public static TendOfferSummarizeInstanceBiz ImportFromFile(string selectName, object tendoffer)
        {
            string dllName = string.Empty;
            string className = string.Empty;
            string path = string.Empty;
            // Set from the importer's result; null on cancel or failure.
            TendOfferSummarizeInstanceBiz summaryInst = null;
            OpenFileDialog ofd = new OpenFileDialog();
            ThreadWaitForm dlg = null;
            ofd.Filter = "Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx";
            // Cancelling the dialog skips all work and returns null.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
                dlg = ThreadWaitForm.GetInstance("正在读取数据...");
                string fileName = "ImportTendOffer.xml";
                string url = Application.StartupPath + "\\" + fileName;
                try
                {
                    var document = XDocument.Load(url);

                    XElement importInfo = null; //从配置文件找到子元素

                    // An empty selectName takes the first ImportInfo entry. A null selectName goes
                    // to the filtered branch, where it matches no entry because GetAttributeValue
                    // never returns null.
                    if (selectName == String.Empty)
                    {
                        importInfo = (from c in document.Descendants("ImportInfo") select c).FirstOrDefault();
                    }
                    else
                    {
                        importInfo = (from c in document.Descendants("ImportInfo") where GetAttributeValue(c, "Name") == selectName select c).FirstOrDefault();
                    }
                    // When no entry matches, or loading fails, dllName and className stay empty
                    // strings and CreateImport is still called with them.
                    if (importInfo !=null)
                    { 
                        dllName = GetAttributeValue(importInfo, "DllName");//获取对应属性值
                        className = GetAttributeValue(importInfo, "ClassName");
                    }
                }
            
                catch
                {
                    MessageBox.Show("没有找到配置文件信息。");
                }

                try
                {
                    // The as cast turns a result of any other type into null rather than an
                    // exception.
                    summaryInst = ImportDataFactory.CreateImport(path, tendoffer, dllName, className) as TendOfferSummarizeInstanceBiz;
                }
                catch (Exception exp)
                {
                    // In this method the wait form is closed only on this error path, before the
                    // message appears.
                    if (dlg != null)//结束等待窗体
                        dlg.EndWaitForm();
                    MessageBox.Show(exp.Message.ToString());
                }
            }
            return summaryInst;
        }


        /// <summary>
        /// 获取节点中相应的属性值
        /// </summary>
        /// <param name="xe">节点</param>
        /// <param name="value">属性标签</param>
        /// <returns></returns>
        public static string GetAttributeValue(XElement xe,string value)
        { 
            // Returns an empty string, never null, when the element is null or lacks the
            // attribute, so callers can compare the result with == directly.
            string attributeValue = string.Empty;
            if (xe != null && xe.Attribute(value) != null)
            {
                attributeValue = xe.Attribute(value).Value;
            }
          
            return attributeValue;
        }
    }
}
