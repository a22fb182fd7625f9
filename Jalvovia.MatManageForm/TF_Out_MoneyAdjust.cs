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
    /// 调价调账
    /// </summary>
    public class TF_Out_MoneyAdjust : CustomFlowForm<Jalvovia.MatManageBiz.WELNOVEL.MatStorageAdjustBillInstanceBiz>
    {
        WELNOVEL.MatStorageAdjustCtrl part;
        public TF_Out_MoneyAdjust()
        {
            // Both the business object and the control come from the WELNOVEL namespace, so they
            // must be changed together.
            part = new WELNOVEL.MatStorageAdjustCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
