/*
 * A detail control for contract explanation records that builds its editors with ExplanationLayout
 * and sizes itself to the returned layout height. Its main-contract picker offers only CG_CONTRACT
 * contracts, and a successful pick stamps that class on the bound object and refreshes the
 * bindings.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同交底登记(ConExplanationInfoBizEx)：主合同取采购合同
    /// </summary>
    [ToolboxItem(false)]
    public class ConExplanationCtrl : BaseDetailModifyCtrl
    {
        public ConExplanationCtrl()
        {
            this.bindingSource.DataSource = typeof(ConExplanationInfoBizEx);
            this.AutoScroll = true;
            int height = ExplanationLayout.Build(this, this.bindingSource, Edit_MContractCode_ButtonClick);
            this.Size = new System.Drawing.Size(700, height + 10);
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ConExplanationInfoBizEx biz = this.BizObject as ConExplanationInfoBizEx;
            if (biz == null) return;
            // ParentForm is cast to BaseModifyForm to reach its Context, so this control must be
            // hosted on such a form.
            if (ConCodeSelect.GetMContractCode(MContractClass.CG_CONTRACT, ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender, biz))
            {
                biz.Con_MFlag = (int)MContractClass.CG_CONTRACT;
                this.bindingSource.ResetBindings(false);
            }
        }
    }
}
