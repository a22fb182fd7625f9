/*
 * Purchase plan editor for the SELRANEX variant; it adds nothing beyond forwarding its
 * constructors to BaseMatBillWinControl.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购计划编辑(SELRANEX)
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyPlanCtrl_selranex : BaseMatBillWinControl
    {
        public MatBuyPlanCtrl_selranex()
        {
        }

        public MatBuyPlanCtrl_selranex(object obj)
            : base(obj)
        {
        }
    }
}
