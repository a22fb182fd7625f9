/*
 * Puts a season statistics control on a flow form and makes each new record use a season period.
 */
using System.Windows.Forms;

using Jalvovia.ProjectAmountStatBiz;
using Jalvovia.FoundationForm;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatForm
{
	public class SeasonProjectAmountStatForm : CustomFlowForm<ProjectAmountStatSeasonPlanBillBiz>
    {
        private SeasonProjectAmountStatCtrl part;
        public SeasonProjectAmountStatForm()
            : base()
        {
            // The control is given the form's business object before it is added as a part.
            part = new SeasonProjectAmountStatCtrl(this.BizObject);
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            base.DoNew();
            // Runs after base.DoNew, so season replaces any style the base step left; the base
            // result is ignored.
            this.BizObject.Period.PeriodStyle = PeriodStyle.spSeason;
            return true;
        }
    }
}
