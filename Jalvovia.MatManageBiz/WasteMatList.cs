/*
 * Serializable CSLA list holding WasteMatItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class WasteMatList : BaseSubListBiz<WasteMatList, WasteMatItem>
    {
        public WasteMatList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
