/*
 * Flow form over TMachineInCheckBiz whose constructor only creates a TMachineInCheckControl and
 * adds it through AddWinPart; nothing else is overridden.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class TMachineInCheckForm : CustomFlowForm<TMachineInCheckBiz>
    {
        private TMachineInCheckControl part;

        public TMachineInCheckForm()
        {
            part = new TMachineInCheckControl();
            AddWinPart(part);
        }
    }
}
