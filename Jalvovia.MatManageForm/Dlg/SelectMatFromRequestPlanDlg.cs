/*
 * Multi-select dialog offering RequestPlanMatInfo rows for one project, loaded in the constructor.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz;
    using System.ComponentModel;

    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class SelectMatFromRequestPlanDlg : MultiSelectDlg<RequestPlanMatInfoQueryList, RequestPlanMatInfo>
    {
        public SelectMatFromRequestPlanDlg(string PrjId)
        {
            base.List = RequestPlanMatInfoQueryList.GetByPrjId(PrjId);        }
    }
}
