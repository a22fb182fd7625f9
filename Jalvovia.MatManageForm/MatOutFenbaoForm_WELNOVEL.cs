/*
 * Flow form for the subcontractor outbound bill, which hosts a control built on the form's
 * BizObject and registered with AddWinPart.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    public class MatOutFenbaoForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageFenbaoBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutFenbaoCtrl part;
        public MatOutFenbaoForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatOutFenbaoCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
