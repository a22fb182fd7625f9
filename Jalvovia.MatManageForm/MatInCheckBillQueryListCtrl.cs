/*
 * Lists material check query results in a report grid. Neither constructor builds columns; they
 * appear only when InitForm runs, taking their layout from MatInCheckQueryItem, the same row type
 * MatInCheckQueryCtrl uses.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 验收(收料)单明细查询
    /// </summary>
    [ToolboxItem(false)]
    public class MatInCheckBillQueryListCtrl : CustomGridReportListCtrl
    {
        public MatInCheckBillQueryListCtrl()
        {
        }

        public MatInCheckBillQueryListCtrl(object bizObject)
            : base(bizObject)
        {
        }

        /// <summary>
        /// Columns come from the result row type.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(Jalvovia.MatManageBiz.MatInCheckQueryItem));
        }
    }
}
