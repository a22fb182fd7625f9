/*
 * Two flow forms each host an inspection control built around the form's own BizObject and
 * registered through AddWinPart. The Ex form follows the same steps with the Ex business type and
 * the Ex control.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class AQMatInCheckInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.AQMatInStorageCheckBillInstanceBiz>
    {
        AQMatInStorageCheckCtrl part;
        public AQMatInCheckInstanceForm_WELNOVEL()
        {
            // The control receives the form's BizObject, so form and control work on one business
            // object.
            part = new AQMatInStorageCheckCtrl(BizObject);
            AddWinPart(part);
        }
    }

    public class AQMatInCheckInstanceFormEx_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.AQMatInStorageCheckBillInstanceBizEx>
    {
        AQMatInStorageCheckCtrlEx part;
        public AQMatInCheckInstanceFormEx_WELNOVEL()
        {
            part = new AQMatInStorageCheckCtrlEx(BizObject);
            AddWinPart(part);
        }
    }

}
