/*
 * A flow form for MatOutStoragePankuiBillInstanceBiz containing one MatOutStoragePanKuiCtrl, built
 * on the form's BizObject and registered with AddWinPart.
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
    /// 自有物资-库间盘亏
    /// </summary>
    public class TF_MatStroageCheckOutBill : CustomFlowForm<MatOutStoragePankuiBillInstanceBiz>
    {
        MatOutStoragePanKuiCtrl part;
        public TF_MatStroageCheckOutBill()
        {
            // The control name spells PanKui with a capital K, unlike the business type's Pankui.
            part = new MatOutStoragePanKuiCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
