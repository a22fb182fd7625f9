/*
 * Year counterpart of the season form: it puts a year statistics control on the flow form and
 * makes new records use a year period.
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
    public class YearProjectAmountStatForm : CustomFlowForm<ProjectAmountStatYearPlanBillBiz>
    {
        private YearProjectAmountStatCtrl part;
        public YearProjectAmountStatForm()
            : base()
        {
            // The control is built from this form's business object.
            part = new YearProjectAmountStatCtrl(this.BizObject);
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            base.DoNew();
            // Runs after base.DoNew, so year replaces any earlier style, and true is returned
            // regardless.
            this.BizObject.Period.PeriodStyle = PeriodStyle.spYear;
            return true;
        }
    }

}
