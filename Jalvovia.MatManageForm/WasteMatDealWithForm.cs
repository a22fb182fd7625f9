/*
 * A flow form for WasteMatInstanceBiz whose WasteMatDealWithCtrl is built with no arguments, given
 * the WasteMatItem type through InitForm, then registered via AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧物资处置
    /// </summary>
    public class WasteMatDealWithForm : CustomFlowForm<WasteMatInstanceBiz>
    {
        WasteMatDealWithCtrl part;

        public WasteMatDealWithForm()
        {
            part = new WasteMatDealWithCtrl();
            // InitForm is called before AddWinPart, the same order used in WasteMatAppForm.
            part.InitForm(typeof(WasteMatItem));
            AddWinPart(part);
        }
    }
}
