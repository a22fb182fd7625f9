// BaseValueProjectAmountStatCtrl, the base of ValueProjectAmountStatCtrl (completed amounts and output value of a
// month). The same bill layout as BaseProjectAmountStatCtrl.
using System.ComponentModel;

namespace Jalvovia.ProjectAmountStatForm
{
    /// <summary>
    /// 完成工程量(产值)统计单控件
    /// </summary>
    [ToolboxItem(false)]
    public class BaseValueProjectAmountStatCtrl : BaseProjectAmountStatCtrl
    {
        public BaseValueProjectAmountStatCtrl(object obj)
            : base(obj)
        {
            this.labelControl4.Text = "月份*";
        }
    }
}
