/*
 * Serializable CSLA list holding WasteMatAppItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class WasteMatAppList : BaseSubListBiz<WasteMatAppList, WasteMatAppItem>
    {
        public WasteMatAppList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
