/*
 * A query form that lists subcontractors in a PageCustomGridReportListCtrl. It uses a
 * PageAllSubContractorQueryList with no FenBaoType set, and the list has no month selection and no
 * department restriction.
 */
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;
using Jalvovia.FoundationForm.Subcontractor;

namespace Jalvovia.FoundationForm
{
    public class PageHeGeFenBaoQueryListForm : CustomQueryForm
    {
        PageCustomGridReportListCtrl ctrl;

        public PageHeGeFenBaoQueryListForm()
        {
            // The query object must be assigned before the control is built, because the control
            // is constructed from BizObject.
            base.BizObject = new PageAllSubContractorQueryList();
            ctrl = new PageCustomGridReportListCtrl(BizObject);
            ctrl.InitForm(typeof(AllSubContractorBiz));

            ctrl.CanSelectMonth = false;
            Ctrl = ctrl;
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }

        /// <summary>
        /// Always returns true, with no department selection step.
        /// </summary>
        protected override bool SelectDept()
        {
            return true;
        }

    }
}
