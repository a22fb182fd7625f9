/*
 * A material detail page limited to one cost subject. The code and name given at construction are
 * set on the list before it loads.
 */
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 材料费明细录入页(按科目)：只录入、保存所给成本科目下的明细
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFactFeeInputDetailTabPageCtrl_SM : CostFactFeeInputDetailTabPageCtrl
    {
        private string subjectCode;
        private string subjectName;

        public CostFactFeeInputDetailTabPageCtrl_SM(string code, string name)
        {
            subjectCode = code;
            subjectName = name;
        }

        /// <summary>
        /// The bound object must be a CostFactFeeInputSubDetailInfoListBiz. For any other type the
        /// cast yields null and the assignment throws.
        /// </summary>
        protected override void PrepareList(object list)
        {
            (list as CostFactFeeInputSubDetailInfoListBiz).SubjectCode = subjectCode;
            (list as CostFactFeeInputSubDetailInfoListBiz).SubjectName = subjectName;
        }
    }
}
