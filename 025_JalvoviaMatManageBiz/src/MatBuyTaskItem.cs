using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购任务明细
    /// </summary>
    [Serializable]
    public class MatBuyTaskItem : BaseInfoBiz<MatBuyTaskItem>
    {
        public MatBuyTaskItem()
        {
            MarkAsChild();
        }
    }
}
