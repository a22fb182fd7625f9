/*
 * A query form that lists subcontractors with a PageAllSubContractorQueryList whose FenBaoType is
 * 1. It uses FBPageCustomGridReportListCtrl, so double-clicking a row opens that subcontractor's
 * detail dialog.
 */
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;
using Jalvovia.FoundationForm.Subcontractor;

namespace Jalvovia.FoundationForm
{
    public class PageHeGeFenBaoQueryListForm_ZY : CustomQueryForm
    {
        private FBPageCustomGridReportListCtrl ctrl;
        public PageHeGeFenBaoQueryListForm_ZY()
        {
            PageAllSubContractorQueryList queryList = new PageAllSubContractorQueryList();
            queryList.FenBaoType = 1;
            // The filtered query object must be assigned before the control is built, because the
            // control is constructed from BizObject.
            base.BizObject = queryList;
            ctrl = new FBPageCustomGridReportListCtrl(BizObject);
            ctrl.InitForm(typeof(AllSubContractorBiz));
            
            ctrl.CanSelectMonth = false;
            // The control is stored both in the private field and in the base Ctrl property, which
            // is then docked into the main panel.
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
