/*
 * Creates an MBContractReportQueryListBiz and an MBConReportQueryListCtrl, links them, sets a
 * seasonal statistics period, and fills Container1.Panel2 with the control.
 */
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.FoundationForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form
{
    public class MBConReportQueryListForm : ConReportQueryListForm
    {
        public MBConReportQueryListForm()
        {
            this.BizObject = new MBContractReportQueryListBiz();
            this.Ctrl = new MBConReportQueryListCtrl();
            this.Ctrl.BizObject = this.BizObject;

            (this.Ctrl.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;

            // The control is attached to the panel only after its business object and period are
            // configured.
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
        }
    }
}
