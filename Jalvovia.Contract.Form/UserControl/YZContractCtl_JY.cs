/*
 * Owner contract editor that adds nothing to YZContractCtl; all fields and behaviour are
 * inherited.
 */
using System.ComponentModel;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 业主合同(二期)：与业主合同控件相同的编辑项
    /// </summary>
    [ToolboxItem(false)]
    public class YZContractCtl_JY : YZContractCtl
    {
        public YZContractCtl_JY()
        {
        }
    }
}
