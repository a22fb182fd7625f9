/*
 * Selection dialog whose list is filled once in the constructor from
 * MatStorageQueryList.GetOtherByPrjId, using the project id passed in.
 */
using System.ComponentModel;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 调入仓库选择(其他项目的仓库)
    /// </summary>
    [ToolboxItem(false)]
    public class SelectDiaoboStorageDlg : SimpleSelectDlg<MatStorageQueryList, MatStorgeItem>
    {
        public SelectDiaoboStorageDlg(string PrjId)
        {
            _list = MatStorageQueryList.GetOtherByPrjId(PrjId);
        }
    }
}
