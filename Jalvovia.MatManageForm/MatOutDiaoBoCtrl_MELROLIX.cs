/*
 * Relabels four inherited label controls of the transfer-out control with other role titles, and
 * does the same in both constructors.
 */
using System.Windows.Forms;
using Jalvovia.MatManageBiz;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm {
    //调拨出库控件的子类，修改了标签的显示文本
    public class MatOutDiaoboCtrl_MELROLIX : MatOutDiaoboCtrl {
        public MatOutDiaoboCtrl_MELROLIX() {
            labelControl7.Text = "商务经理";
            labelControl15.Text = "物资主管";
            labelControl11.Text = "专业工长";
            labelControl10.Text = "公司审核";
        }
        /// <summary>
        /// The base constructor runs first, so these texts replace whatever it set on the labels.
        /// </summary>
        public MatOutDiaoboCtrl_MELROLIX(object obj) : base(obj) {
            labelControl7.Text = "商务经理";
            labelControl15.Text = "物资主管";
            labelControl11.Text = "专业工长";
            labelControl10.Text = "公司审核";
        }
    }
}
