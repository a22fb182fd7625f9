using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 混凝土库存明细
    /// </summary>
    [Serializable]
    public class ConcreteStoreItem : BaseInfoBiz<ConcreteStoreItem>
    {
        public ConcreteStoreItem()
        {
            MarkAsChild();
        }
    }
}
