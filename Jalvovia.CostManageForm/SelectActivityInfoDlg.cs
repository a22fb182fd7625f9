/*
 * A tree-selection dialog whose item list is loaded, in its only constructor, for one project id.
 */
using Jalvovia.BizSelect;
using Jalvovia.CostManageBiz;
using Jalvovia.Dlg;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 选择一个项目的单位(单元)工程
    /// </summary>
    public class SelectActivityInfoDlg : TreeSelectDlg<ProjectActivityInfoList, ActivityItemInfo>
    {
        public SelectActivityInfoDlg(string prjId)
        {
            // No parameterless constructor is declared, so every instance needs a project id to
            // fill _list.
            _list = ProjectActivityInfoList.GetByPrjId(prjId);
        }
    }
}
