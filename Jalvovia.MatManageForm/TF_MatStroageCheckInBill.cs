/*
 * A flow form for MatInStoragePanyingBillInstanceBiz whose single MatInStoragePanyingCtrl is
 * created on the form's BizObject and registered with AddWinPart.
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
    /// 自有物资-库间盘盈
    /// </summary>
    public class TF_MatStroageCheckInBill : CustomFlowForm<MatInStoragePanyingBillInstanceBiz>
    {
        MatInStoragePanyingCtrl part;
        public TF_MatStroageCheckInBill()
        {
            // The control is created after the base constructor, so it receives whatever BizObject
            // the base class set up.
            part = new MatInStoragePanyingCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
