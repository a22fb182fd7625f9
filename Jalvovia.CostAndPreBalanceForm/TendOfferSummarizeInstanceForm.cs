/*
 * Hosts a TendOfferSummarizeCtrl_OBVANOR in a normal-size window over
 * TendOfferSummarizeInstanceBiz. New records get their SubList filled after the base DoNew, as in
 * the Ex form.
 */
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class TendOfferSummarizeInstanceForm : CustomCostInstanceForm<TendOfferSummarizeInstanceBiz>
    {
        private TendOfferSummarizeCtrl_OBVANOR part;
        public TendOfferSummarizeInstanceForm()
        {
            // Replaces the Maximized state set by the base constructor, which has already run.
            this.WindowState = FormWindowState.Normal;
            
            part = new TendOfferSummarizeCtrl_OBVANOR();
            
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool doResult = false;
            doResult = base.DoNew();
            // SubList is filled only after base.DoNew has created the BizObject. It is fetched
            // with the fixed key "0001", and the base result is returned unchanged.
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
