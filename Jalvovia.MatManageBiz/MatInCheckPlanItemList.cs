/*
 * Serializable CSLA list holding MatInCheckPlanItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatInCheckPlanItemList : BaseSubListBiz<MatInCheckPlanItemList, MatInCheckPlanItem>
    {
        public MatInCheckPlanItemList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
