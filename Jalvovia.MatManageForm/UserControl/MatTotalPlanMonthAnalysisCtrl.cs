using System.ComponentModel;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm.UserControl
{
    /// <summary>
    /// Plan totals by material for a month (or the whole plan when the month is hidden), with a
    /// filter box and export.
    /// </summary>
    [ToolboxItem(false)]
    public class MatTotalPlanMonthAnalysisCtrl : CustomGridReportListCtrl
    {
        protected LabelControl label_Month;
        protected LabelControl label_Filter;
        protected SimpleButton btExport;

        public MatTotalPlanMonthAnalysisCtrl()
        {
            label_Month = labelControl4;
            label_Filter = labelControl1;
            btExport = simpleButton1;
        }

        /// <summary>
        /// 是否显示月份
        /// </summary>
        public bool MonthVisible
        {
            get { return CanSelectMonth; }
            set { CanSelectMonth = value; }
        }
    }
}
