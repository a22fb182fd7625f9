/*
 * A filterable tree of BuildingAndDeptInfos loaded for the given root department.
 */
using Jalvovia.Platform;

namespace Jalvovia.Dlg.SelectPrjDlg
{
    /// <summary>
    /// 在建工程与部门的选择树
    /// </summary>
    public class SelectBuildingPrjAndDeptControl : FilterTreeSelectDlg<BuildingAndDeptInfos, DeptInfo>
    {
        public SelectBuildingPrjAndDeptControl(string RootDeptId)
        {
            _list = BuildingAndDeptInfos.Get(RootDeptId);
            Rebind();
            // Only the first root node is expanded; deeper levels stay collapsed.
            if (this.treeList1.Nodes.Count > 0) this.treeList1.Nodes[0].Expanded = true;
        }
    }
}
