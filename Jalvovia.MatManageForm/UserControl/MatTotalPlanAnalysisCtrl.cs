/*
 * Reuses the monthly plan analysis control without a month choice: the month field and its label
 * are hidden, and the filter row moves left into their space.
 */
using System.Windows.Forms;

using Jalvovia.MatManageBiz;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.UserControl
{
    public class MatTotalPlanAnalysisCtrl : MatTotalPlanMonthAnalysisCtrl
    {
        public MatTotalPlanAnalysisCtrl()
        {
            this.Edit_Month.Visible = false;
            this.label_Month.Visible = false;

            // All four controls shift by the same 200 pixels, so their spacing stays the same.
            this.label_Filter.Left = this.label_Filter.Left - 200;
            this.Edit_Filter.Left = this.Edit_Filter.Left - 200;
            this.btOk.Left = this.btOk.Left - 200;
            this.btExport.Left = this.btExport.Left - 200;
        }
    }
}
