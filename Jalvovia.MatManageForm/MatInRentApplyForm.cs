/*
 * A flow form for MatInRentApplyBiz whose single MatInRentApplyCtrl is bound to BizObject, given
 * the MatInRentApplyItem type through InitForm, and only then registered with AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁进场单
    /// </summary>
    public class MatInRentApplyForm : CustomFlowForm<MatInRentApplyBiz>
    {
        MatInRentApplyCtrl part;

        public MatInRentApplyForm()
        {
            part = new MatInRentApplyCtrl(BizObject);
            part.InitForm(typeof(MatInRentApplyItem));
            AddWinPart(part);
        }
    }
}
