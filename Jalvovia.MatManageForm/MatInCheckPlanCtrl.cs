/*
 * Editor for material entry inspection plans; both constructors pass through to
 * BaseMatBillWinControl and nothing else is added.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料进场检验计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInCheckPlanCtrl : BaseMatBillWinControl
    {
        public MatInCheckPlanCtrl()
        {
        }

        public MatInCheckPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
