/*
 * Selection dialog over the storages of one project, loaded once in the constructor by
 * MatStorageQueryList.GetByPrjId with the given id.
 */
using System.ComponentModel;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 项目仓库选择
    /// </summary>
    [ToolboxItem(false)]
    public class SelectStorageDlg : SimpleSelectDlg<MatStorageQueryList, MatStorgeItem>
    {
        public SelectStorageDlg(string PrjId)
        {
            _list = MatStorageQueryList.GetByPrjId(PrjId);
        }
    }
}
