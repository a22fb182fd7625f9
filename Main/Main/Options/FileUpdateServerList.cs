/*
 * Builds a fixed, in-memory folder tree of four items as soon as the list is constructed: one root
 * folder and three child folders beneath it, linked by their Wbs and Pwbs codes.
 */
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using Jalvovia.Dlg;
using DevExpress.XtraPrinting;
using Jalvovia.Platform;
using DevExpress.XtraEditors;

namespace Main.Options
{
    public class FileUpdateServerList : Jalvovia.Core.BaseInfoListBiz<FileUpdateServerList, FileUpdateServerItem>
    {
        public FileUpdateServerList()
        {
            FileUpdateServerItem item = new FileUpdateServerItem();
            item.Pwbs = "";
            item.Wbs = "0001";
            item.FileName = "WebFenbevoUpdate";
            item.IsFolder = true;
            Add(item);

            // Each child names the root's Wbs "0001" as its Pwbs and extends that code with a
            // dotted suffix, so "report" gets Wbs "0001.0002" and sits directly under the root.
            item = new FileUpdateServerItem();
            item.Pwbs = "0001";
            item.Wbs = "0001.0001";
            item.FileName = "ocx";
            item.IsFolder = true;
            Add(item);

            item = new FileUpdateServerItem();
            item.Pwbs = "0001";
            item.Wbs = "0001.0002";
            item.FileName = "report";
            item.IsFolder = true;
            Add(item);

            item = new FileUpdateServerItem();
            item.Pwbs = "0001";
            item.Wbs = "0001.0003";
            item.FileName = "Temp";
            item.IsFolder = true;
            Add(item);
        }
    }
}
