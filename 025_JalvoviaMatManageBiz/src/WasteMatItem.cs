using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧物资处理明细
    /// </summary>
    [Serializable]
    public class WasteMatItem : BaseInfoBiz<WasteMatItem>
    {
        public WasteMatItem()
        {
            MarkAsChild();
        }
    }
}
