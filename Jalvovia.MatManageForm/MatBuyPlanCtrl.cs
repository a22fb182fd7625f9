/*
 * Editor for purchase plans; both constructors pass through to BaseMatBillWinControl and nothing
 * else is added.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyPlanCtrl : BaseMatBillWinControl
    {
        public MatBuyPlanCtrl()
        {
        }

        public MatBuyPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
