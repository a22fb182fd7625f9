using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧物资处理申请明细
    /// </summary>
    [Serializable]
    public class WasteMatAppItem : BaseInfoBiz<WasteMatAppItem>
    {
        public WasteMatAppItem()
        {
            MarkAsChild();
        }
    }
}
