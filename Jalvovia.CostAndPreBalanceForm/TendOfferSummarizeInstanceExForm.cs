/*
 * Hosts a TendOfferSummarizeExCtrl in a normal-size window. New records get their SubList filled
 * right after the base DoNew.
 */
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class TendOfferSummarizeInstanceExForm:CustomCostInstanceForm<TendOfferSummarizeInstanceBiz>
    {
        private TendOfferSummarizeExCtrl part;
        public TendOfferSummarizeInstanceExForm()
        {
            // Replaces the Maximized state set by the base constructor, which has already run.
            this.WindowState = FormWindowState.Normal;
            part = new TendOfferSummarizeExCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool doResult = false;
            doResult = base.DoNew();
            // SubList is filled only after base.DoNew has created the BizObject. The list is
            // fetched with the fixed key "0001", and the base result is returned whatever the
            // fetch gives.
            this.BizObject.SubList = TendOfferSummarizeInfoListBiz.Get("0001");
            return doResult;
        }

        protected override void BizObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards the event to the base handler with no extra steps.
            base.BizObject_PropertyChanged(sender, e);
        }
    }
}
