/*
 * Prints or previews a business form's data through a DevExpress XtraReport. The data comes either
 * from the form's public BizObject property, serialised with XmlSerializer, or, when the instance
 * was built from a workflow instance id, from XmlPack. xmlSerializer writes that XML to
 * Temp\<name>.xml under the startup folder. Print and Preview call it, load the layout
 * Report\<name>.repx and point the report's XmlDataPath at the temp file. The shared bizFormName
 * ties both files to one name, so it must be set before either path is built.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;

using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm.Interface;

using DevExpress.XtraReports.UI;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 业务窗体打印
    /// </summary>
    public class BizPrint : IPrint,IFormService
    {
        private Form bizForm;//窗体
        private string xmlPath;//数据文件路径
        private string bizFormName;//当前窗体的类型名
        private string _InstanceID = "";
        /// <summary>
        /// Private, so construction needs either a form or an instance id.
        /// </summary>
        private BizPrint() { }
        public BizPrint(Form bizForm)
        {
            this.bizForm = bizForm;
        }
        /// <summary>
        /// 打印工作中心申请单，只读时打印
        /// </summary>
        /// <param name="instanceID"></param>
        public BizPrint(string instanceID, string bizformName)
        {
            // Instance-id mode: bizForm stays null, so xmlSerializer fetches data from XmlPack and
            // uses the given name for both file paths.
            _InstanceID = instanceID;
            bizFormName = bizformName;
        }

        /// <summary>
        /// 取得当前窗体的Id
        /// </summary>
        /// <returns></returns>
        public string GetIDAttribute()
        {
            string idAttribute = string.Empty;
            PropertyInfo[] bizObjProperty = bizForm.GetType().GetProperties();
            bizFormName = bizForm.GetType().FullName;

            foreach (PropertyInfo property in bizObjProperty)
            {
                if (property.Name == "BizObject")
                {
                    // Takes the Id, through IId, of the first public property named BizObject. The
                    // result stays empty when no such property exists.
                    idAttribute = (property.GetValue(bizForm, null) as IId).Id;
                    break;
                }
            }

            return idAttribute;
        }

        /// <summary>
        /// 取得打印主窗体对应的XML数据串
        /// </summary>
        /// <returns></returns>
        public string GetXmlData()
        {
            string sXml = string.Empty;
            object bizObj = null;
            PropertyInfo[] bizObjProperty = bizForm.GetType().GetProperties();
            bizFormName = bizForm.GetType().FullName;

            foreach (PropertyInfo property in bizObjProperty)
            {
                if (property.Name == "BizObject")
                {
                    bizObj = property.GetValue(bizForm, null);
                    break;
                }
            }

            // With no BizObject property, or a null value, the result stays empty, and an empty
            // file is still written.
            if (bizObj != null)
            {
                // The serializer is built for the runtime type, so derived business classes
                // serialise their own members.
                XmlSerializer xmlRequest = new XmlSerializer(bizObj.GetType());
                TextWriter TextWRequest = new StringWriter();
                xmlRequest.Serialize(TextWRequest, bizObj);
                sXml = TextWRequest.ToString();

            }

            return sXml;
        }

        /// <summary>
        /// 打印操作
        /// </summary>
        public bool Print( )
        {
            bool bResult = false;
            if (xmlSerializer())
            {
                XtraReport xrPrint = new XtraReport();

                string prtFileDir = Application.StartupPath + "\\Report";//打印模板存放路径

                if (!Directory.Exists(prtFileDir))
                {
                    Directory.CreateDirectory(prtFileDir);
                }

                //打印模板样式的路径地址
                string prtFile = prtFileDir + "\\" + bizFormName + ".repx";

                // For a form of type A.B.OrderForm this loads Report\A.B.OrderForm.repx, and the
                // data comes from Temp\A.B.OrderForm.xml.
                xrPrint.LoadLayout(prtFile);                
                xrPrint.XmlDataPath = xmlPath;
                xrPrint.PrintDialog();
                // Set after the dialog whatever its outcome, so true means only that the data was
                // written and the dialog was shown.
                bResult = true;
            }
            return bResult;
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public bool Preview()
        {
            bool bResult = false;
            if (xmlSerializer())
            {
                XtraReport xrPrint = new XtraReport();

                string prtFileDir = Application.StartupPath + "\\Report";//打印模板存放路径

                if (!Directory.Exists(prtFileDir))
                {
                    Directory.CreateDirectory(prtFileDir);
                }

                //打印模板样式的路径地址
                string prtFile = prtFileDir + "\\" + bizFormName + ".repx";

                xrPrint.LoadLayout(prtFile);      
                xrPrint.XmlDataPath = xmlPath;
                xrPrint.ShowPreviewDialog();
                bResult = true;
            }
            return bResult;
        }


        /// <summary>
        /// 朝XML文件写数据
        /// </summary>
        public bool xmlSerializer()
        {
            // Never changes; failures while building or writing the data surface as exceptions,
            // not as a false result.
            bool bResult = true;

            string bizData;

            //序列化
            using (ThreadWaitForm.GetInstance("正在格式化打印数据，请等待..."))
            {
                //主从档窗体打印
                if (bizForm != null)
                    bizData = GetXmlData();
                else
                    //工作中心工单打印
                    bizData = XmlPack.GetXmlPack(_InstanceID).XmlData;
            }

            //打印数据写入XML的临时文件路径
            string tempDir = Application.StartupPath + "\\Temp";
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            // In form mode GetXmlData has just set bizFormName, so the path can only be built
            // after the data. Each print overwrites the same file.
            xmlPath = tempDir + "\\" + bizFormName + ".xml";

            //文件打开流
            StreamWriter writer = new StreamWriter(xmlPath, false,
                System.Text.Encoding.GetEncoding("utf-16"));
            //写数据
            writer.Write(bizData);
            // The file is written as UTF-16, which matches the utf-16 declaration XmlSerializer
            // emits through a StringWriter. Flush and Close release the file before the report
            // reads it.
            writer.Flush();
            writer.Close();

            return bResult;
        }



    }

  
}
