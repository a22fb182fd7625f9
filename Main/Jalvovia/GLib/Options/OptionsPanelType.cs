using System.Windows.Forms;

namespace Jalvovia.GLib.Options
{
    /// <summary>
    /// 选项面板：选项窗口中的一页设置，事件参数 OptionsPanelEventArgs 带出它
    /// </summary>
    public class OptionsPanel : UserControl
    {
    }
}
