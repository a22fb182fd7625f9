using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料进场申请查询
    /// </summary>
    [ToolboxItem(false)]
    public class MatInRentApplyQueryCtrl : CustomGridReportListCtrl
    {
        public MatInRentApplyQueryCtrl()
        {
        }

        public MatInRentApplyQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }

        /// <summary>
        /// Columns come from the result row type.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(Jalvovia.MatManageBiz.MatInRentApplyQueryItem));
        }
    }
}
