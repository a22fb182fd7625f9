using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周转材料摊销明细列表，随摊销单保存
    /// </summary>
    [Serializable]
    public class ZZMatAmortizeList : BaseSubListBiz<ZZMatAmortizeList, ZZMatAmortizeItem>
    {
        public ZZMatAmortizeList()
        {
            MarkAsChild();
        }
    }
}
