// Added for 013 (named by RealCostSubjectInputList): an editable list of tree rows (Wbs/Pwbs) whose codes stay unique.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class EditTreeList<T, C> : BaseInfoListBiz<T, C>
        where T : EditTreeList<T, C>
        where C : Csla.Core.IEditableBusinessObject
    {
        public EditTreeList()
        {
            WbsUnique = true;
        }
    }
}
