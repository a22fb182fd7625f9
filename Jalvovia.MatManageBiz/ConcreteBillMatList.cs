/*
 * Serializable CSLA list holding ConcreteStoreItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class ConcreteBillMatList:BaseSubListBiz<ConcreteBillMatList, ConcreteStoreItem>
    {
        public ConcreteBillMatList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
