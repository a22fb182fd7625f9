using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料价格分析
    /// </summary>
    [ToolboxItem(false)]
    public class MatPriceAnalysisQueryCtrl : CustomGridReportListCtrl
    {
        public MatPriceAnalysisQueryCtrl()
        {
        }

        public MatPriceAnalysisQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }

        /// <summary>
        /// Columns come from the result row type.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(Jalvovia.MatManageBiz.MatPriceAnalysisItem));
        }
    }
}
