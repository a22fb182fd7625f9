using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.Core.Interface;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg.Contract;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Dlg.Mat;
using Jalvovia.Dlg.MatBasic.UI;
using Jalvovia.Dlg.MatBasic;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Organization;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Dlg.Mat.UI;
using Jalvovia.Dlg.Mat.Query;
using Jalvovia.MatManageBiz.Query.IBase;
using Jalvovia.MatManageBiz.Utils;
using Jalvovia.CommonCtrl;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 废旧材料选择用户控件
    /// </summary>
    public class SelectWasteMatAppDlg : SimpleSelectDlg<WasteMatAppSelectList, WasteMatAppSelecItem>
    {
        /// <summary>
        /// Dialog that lists waste-material applications for a single project.
        /// </summary>
        public SelectWasteMatAppDlg(string prjId)
        {
            // The list is loaded once here, so applications added later do not appear until the
            // dialog is created again.
            _list = WasteMatAppSelectList.GetByPrjId(prjId);
        }
    }
}
