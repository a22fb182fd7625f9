/*
 * Provides multi-select pop-up dialogs of subcontract items for one project. Each constructor
 * fills a query business object with the project ID and loads its rows through
 * CustomCodeList.GetListData into the inherited _list field. It then calls Rebind. The two dialogs
 * differ only in the query type they load from. Both load their data when constructed, so each new
 * dialog queries again.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
	/// <summary>
	/// 工程项目分包框号，提供弹出多选的窗口形式
	/// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectManFenbaoItemListDlg : MultiSelectDlg<FenbaoServiceQueryListBiz, ConFBItemInfoEx>
    {
        public SelectManFenbaoItemListDlg(string PrjID)
        {
            // initialize the params
            FenbaoServiceQueryListBiz fb = new FenbaoServiceQueryListBiz();
            // PrjID goes to the query unchecked, so a null or empty ID reaches it as is.
            fb.PrjId = PrjID;

            // Replaces whatever _list held before.
            _list = CustomCodeList<FenbaoServiceQueryListBiz, ConFBItemInfoEx>.GetListData(fb);
            
            // Runs after _list is assigned, so the dialog shows the rows just loaded.
            Rebind();
        }
        
    }

    /// <summary>
    /// 工程量文件号
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectProjectFenbaoItemListDlg : MultiSelectDlg<FenbaoProjectQueryListBiz, ConFBItemInfoEx>
    {
        public SelectProjectFenbaoItemListDlg(string PrjID)
        {
            // initialize the params
            FenbaoProjectQueryListBiz fb = new FenbaoProjectQueryListBiz();
            fb.PrjId = PrjID;

            // Loads the same item type as the service dialog, through a project query instead.
            _list = CustomCodeList<FenbaoProjectQueryListBiz, ConFBItemInfoEx>.GetListData(fb);

            Rebind();
        }

    }
}
