/*
 * Report control whose only added part is a MachineBaoFeiListSubCtrl. Its business object goes to
 * the BaseQueryReportCtrl constructor, and ToolboxItem(false) keeps the control out of the
 * designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineBaoFeiQueryListCtrl : BaseQueryReportCtrl
    {
        private MachineBaoFeiListSubCtrl part;
        public MachineBaoFeiQueryListCtrl(object BizObject)
            : base(BizObject)
        {
            part = new MachineBaoFeiListSubCtrl();
            this.AddPart(part);
        }
    }
}
