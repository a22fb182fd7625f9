/*
 * A flow form for MatStoragePandianBillInstanceBiz whose only part, a MatStoragePandianCtrl, is
 * created on the form's BizObject and registered through AddWinPart.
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
    /// 自有物资-库间盘点
    /// </summary>
    public class TF_Mat_Inner_Check : CustomFlowForm<MatStoragePandianBillInstanceBiz>
    {
        MatStoragePandianCtrl part;
        public TF_Mat_Inner_Check()
        {
            // The control receives the business object at construction, before AddWinPart is
            // called.
            part = new MatStoragePandianCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
