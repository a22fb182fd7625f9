/*
 * A flow form for MatInCheckPlanBiz holding one MatInCheckPlanCtrl, which is created without the
 * form's BizObject and then registered via AddWinPart.
 */
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Csla;

namespace Jalvovia.MatManageForm
{
    public class MatInCheckPlanForm : CustomFlowForm<MatInCheckPlanBiz>
    {
        MatInCheckPlanCtrl part;
        public MatInCheckPlanForm()
        {
            part = new MatInCheckPlanCtrl();
            AddWinPart(part);
        }
    }
}
