/*
 * Serializable CSLA list holding MatInRentApplyItem entries, marked as a child.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatInRentApplyItemList : BaseSubListBiz<MatInRentApplyItemList, MatInRentApplyItem>
    {
        public MatInRentApplyItemList()
        {
            // As a CSLA child, this list is saved through its parent object.
            MarkAsChild();
        }
    }
}
