/*
 * Flow form for the subcontractor return bill, which hosts a control bound to the form's BizObject
 * and added through AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
	public class FenBaoBackStorageForm_WELNOVEL : CustomFlowForm<MatOutStorageFenbaoBackBillInstanceBiz>
	{
        MatOutFenbaoBackCtrl part;
		public FenBaoBackStorageForm_WELNOVEL()
		{
            part = new MatOutFenbaoBackCtrl(BizObject);
            AddWinPart(part);
		}
    }
}
