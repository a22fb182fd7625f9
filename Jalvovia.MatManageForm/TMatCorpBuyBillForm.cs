/*
 * A flow form for MatCorpBuyBillInstanceBiz that shows one MatCorpBuyBillCtrl, hides the New and
 * Save bar buttons, and, when closing after a save, posts a message to the owner side.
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
    /// 甲方采购源单
    /// </summary>
    public class TMatCorpBuyBillForm : CustomFlowForm<MatCorpBuyBillInstanceBiz>
    {
        MatCorpBuyBillCtrl part;
        /// <summary>
        /// 构造
        /// </summary>
        public TMatCorpBuyBillForm()
        {
            part = new MatCorpBuyBillCtrl(base.BizObject);
            AddWinPart(part);

            // BarItemVisibility.Never is the DevExpress setting that hides a bar item entirely
            // rather than only disabling it.
            btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }


        protected override void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only acts when DataSaved is true and an Owner exists; the message goes to the
            // owner's active MDI child if there is one, otherwise to the owner window itself.
            if (DataSaved && Owner != null && Owner.ActiveMdiChild != null)
            {
                Win32.PostMessage(Owner.ActiveMdiChild.Handle, 0x500, 168, 51898);
                // DataSaved is cleared after posting, so closing again does not post the same
                // message a second time.
                DataSaved = false;
            }
            else if (DataSaved && Owner != null)
            {
                Win32.PostMessage(this.Owner.Handle, 0x500, 168, 51898);
                DataSaved = false;
            }
        }
      
    }
}
