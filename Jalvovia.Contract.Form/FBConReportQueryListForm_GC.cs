/*
 * Reuses FBConReportQueryListCtrl but feeds it an FBContractReportQueryListBiz_GC, so the display
 * follows the FB form while its data comes from the _GC business object, grouped by season.
 */
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.FoundationForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form
{
    public class FBConReportQueryListForm_GC : ConReportQueryListForm
    {
        public FBConReportQueryListForm_GC()
        {
            this.BizObject = new FBContractReportQueryListBiz_GC();
            this.Ctrl = new FBConReportQueryListCtrl();
            // The form and the control hold the same business object, so a period change made
            // through one applies to the other.
            this.Ctrl.BizObject = this.BizObject;

            (this.Ctrl.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;

            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
        }
    }
}
