/*
 * Keeps a bill's material rows as StorageBillMatItem children, and the list marks itself as a
 * child when it is constructed.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 出入库单据材料明细列表，随单据保存
    /// </summary>
    [Serializable]
    public class StorageBillMatList : BaseSubListBiz<StorageBillMatList, StorageBillMatItem>
    {
        public StorageBillMatList()
        {
            MarkAsChild();
        }
    }
}
