/*
 * Flow form over MachineInCheckPlanBiz that creates a MachineInCheckPlanCtrl in its constructor
 * and adds it with AddWinPart; no create, load or save step is overridden.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备进场检查计划表单
    /// </summary>
    public class MachineInCheckPlanForm : CustomFlowForm<MachineInCheckPlanBiz>
    {
        private MachineInCheckPlanCtrl part;

        public MachineInCheckPlanForm()
        {
            part = new MachineInCheckPlanCtrl();
            AddWinPart(part);
        }
    }
}
