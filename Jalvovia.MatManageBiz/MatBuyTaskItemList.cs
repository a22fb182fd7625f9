/*
 * Serializable CSLA list holding MatBuyTaskItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatBuyTaskItemList:BaseSubListBiz<MatBuyTaskItemList, MatBuyTaskItem>
    {
        public MatBuyTaskItemList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
