/*
 * Variant of MatInDiaoboCtrl that keeps the inherited form and only renames four labels to
 * business manager, materials supervisor, specialist foreman and company review.
 */
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg;
using Jalvovia.MatManageForm.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MatManageForm
{
    public class MatInDiaoboCtrl_MELROLIX : MatInDiaoboCtrl
    {
        public MatInDiaoboCtrl_MELROLIX()
            : base()
        {
            this.labelControl7.Text = "商务经理";
            this.labelControl15.Text = "物资主管";
            this.labelControl11.Text = "专业工长";
            this.labelControl10.Text = "公司审核";
        }

        /// <summary>
        /// Repeats the relabelling of the parameterless constructor, so the texts match whichever
        /// constructor builds the control.
        /// </summary>
        public MatInDiaoboCtrl_MELROLIX(object obj)
            : base(obj)
        {
            this.labelControl7.Text = "商务经理";
            this.labelControl15.Text = "物资主管";
            this.labelControl11.Text = "专业工长";
            this.labelControl10.Text = "公司审核";
        }
        
    }


}
