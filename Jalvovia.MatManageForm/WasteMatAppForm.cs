/*
 * A flow form for WasteMatAppInstanceBiz whose WasteMatAppCtrl is built without a business object,
 * given the WasteMatAppItem type through InitForm, then registered with AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧物资处置申请
    /// </summary>
    public class WasteMatAppForm : CustomFlowForm<WasteMatAppInstanceBiz>
    {
        WasteMatAppCtrl part;

        public WasteMatAppForm()
        {
            part = new WasteMatAppCtrl();
            part.InitForm(typeof(WasteMatAppItem));
            AddWinPart(part);
        }
    }
}
