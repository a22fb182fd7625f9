/*
 * Subclasses the summary control so it starts at show level 1 and stays out of the designer
 * toolbox.
 */
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class TendOfferSummarizeExCtrl: TendOfferSummarizeCtrl
    {
        public TendOfferSummarizeExCtrl()
        {
            this.ShowLevel = 1;
        }
    }
}
