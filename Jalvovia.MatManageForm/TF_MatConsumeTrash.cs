/*
 * A flow form for MatOutStorageBaofeiBillInstanceBiz whose only part is a MatOutStorageBaofeiCtrl,
 * bound to the form's BizObject when created and registered through AddWinPart.
 */
namespace Jalvovia.MatManageForm
{
    #region using

    using System.Windows.Forms;
    using Csla;

    using Jalvovia.Platform;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MatManageBiz;
    #endregion

    /// <summary>
    /// 物资消耗
    /// </summary>
    public class TF_MatConsumeTrash : CustomFlowForm<MatOutStorageBaofeiBillInstanceBiz>
    {
        MatOutStorageBaofeiCtrl part;
        public TF_MatConsumeTrash()
        {
            // The control name differs from the class name, so search by MatOutStorageBaofeiCtrl.
            part = new MatOutStorageBaofeiCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
