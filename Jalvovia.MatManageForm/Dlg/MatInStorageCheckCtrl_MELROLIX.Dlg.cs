/*
 * Offers a simple selection dialog whose waste-material application list is loaded for one project
 * when the dialog is constructed.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.Core.Interface;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg.Contract;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Dlg;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 废旧材料选择用户控件
    /// </summary>
    public class SelectWasteMatAppDlg : SimpleSelectDlg<WasteMatAppSelectList, WasteMatAppSelecItem>
    {
        public SelectWasteMatAppDlg(string prjId)
        {
            // The list is fetched once here, so it reflects the project's applications as of
            // construction.
            _list = WasteMatAppSelectList.GetByPrjId(prjId);
        }
    }
}
