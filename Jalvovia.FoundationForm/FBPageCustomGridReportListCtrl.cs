/*
 * A grid report control for subcontractor lists. Double-clicking a row opens that subcontractor in
 * a modal SubcontractorDetailForm, which gets the row's Id and the Context of the hosting
 * BaseForm.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.FoundationForm.Subcontractor;
using Jalvovia.FoundationBiz;
using DevExpress.XtraGrid.Columns;

namespace Jalvovia.FoundationForm
{
    public class FBPageCustomGridReportListCtrl : PageCustomGridReportListCtrl
    {
        public FBPageCustomGridReportListCtrl(object biz)
            : base(biz)
        {
        }

        protected override void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            Jalvovia.Core.Interface.IId row = gridView1.GetFocusedRow() as Jalvovia.Core.Interface.IId;
            // Nothing happens when no row is focused or the row does not implement IId.
            if (row == null)
                return;
            SubcontractorDetailForm detailForm = new SubcontractorDetailForm(row.Id, (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context);
            SubcontractorBiz biz = SubcontractorBiz.GetSubContractorById(row.Id);
            // The freshly loaded object is marked as not self-dirty before the dialog binds it, so
            // it opens in an unmodified state.
            biz.IsSelfDirty = false;
            detailForm.BizObject = biz;
            detailForm.Rebind();
            detailForm.ShowDialog();   
        }
    }
}
