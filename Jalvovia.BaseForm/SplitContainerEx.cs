using System.Windows.Forms;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 左右分栏容器
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
    }
}
