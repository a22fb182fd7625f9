// Used by Jalvovia.CostAndPreBalanceForm (BudgetBookListModifyCtrl's import menu): reads a budget book from a file
// through the importer that Import.xml names for the chosen menu entry (Name, DllName, ClassName, Flag).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.ImportData.Factory
{
    public class ImportDataCommon
    {
        /// <summary>
        /// 预算导入(PMPM格式)
        /// </summary>
        public static BudgetBookInfo ImportFromFile(string selectName, int flag)
        {
            return Import(selectName, flag, "预算文件(*.xml;*.tps)|*.xml;*.tps|所有文件(*.*)|*.*");
        }

        /// <summary>
        /// 预算导入(广联达格式2008带费用文件)
        /// </summary>
        public static BudgetBookInfo ImportFromFileEx(string selectName, int flag)
        {
            return Import(selectName, flag, "广联达文件(*.gbq4;*.xml)|*.gbq4;*.xml|所有文件(*.*)|*.*");
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. Otherwise it reads Import.xml from the
        /// program folder and takes the first ImportInfo whose Name equals selectName. It loads the
        /// assembly named by DllName, creates ClassName with the chosen path and flag, and calls
        /// its Import method by reflection.
        /// </summary>
        private static BudgetBookInfo Import(string selectName, int flag, string filter)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = filter;
            if (ofd.ShowDialog() != DialogResult.OK)
                return null;
            XDocument document = XDocument.Load(Application.StartupPath + "\\Import.xml");
            // A missing Name attribute reads as empty, so an empty selectName matches the first
            // entry that has no Name.
            XElement importInfo = (from c in document.Descendants("ImportInfo") where GetAttributeValue(c, "Name") == selectName select c).FirstOrDefault();
            if (importInfo == null)
                throw new Exception("没有找到配置文件信息。");
            Assembly assembly = Assembly.Load(GetAttributeValue(importInfo, "DllName"));
            Type objType = assembly.GetType(GetAttributeValue(importInfo, "ClassName"));
            // The configured class needs a public constructor taking (string, int), or creation
            // fails here.
            object importer = Activator.CreateInstance(objType, new object[] { ofd.FileName, flag });
            if (!(importer is IImport))
                throw new Exception("接口类型错误。");
            // The cast uses as, so a result that is not a BudgetBookInfo comes back as null
            // instead of throwing.
            return objType.GetMethod("Import").Invoke(importer, null) as BudgetBookInfo;
        }

        public static string GetAttributeValue(XElement xe, string value)
        {
            if (xe != null && xe.Attribute(value) != null)
                return xe.Attribute(value).Value;
            // A null element and a missing attribute both give an empty string, never null.
            return string.Empty;
        }
    }
}
