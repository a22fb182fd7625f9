/*
 * Edits one certificate record. The designer binds each editor to a binding source typed as
 * FBCertificateInfoBiz, and the two button handlers open pickers that write into the current
 * BizObject, using the Context of the hosting BaseModifyForm.
 */
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.FoundationForm.BaseForm;

namespace Jalvovia.Contract.Form.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FBCertificateCtl : BaseDetailModifyCtrl
    {
        public FBCertificateCtl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the checkbox and its CheckState binding are
            // created there.
            CheckStateBinding.Format(this.ckBoxNeedCertFromOutside);

        }


        private void Edit_MContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ConCodeSelect.GetMContractCode(MContractClass.FB_CONTRACT, ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (System.Windows.Forms.Control)sender, (IMContractSelect)this.BizObject);
        }

        private void Edit_YiFangName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without a Context from the parent form, no picker is opened.
            if (((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context == null)
                return;
            DictCodeSelect.GetFenBaoInfo(((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (System.Windows.Forms.Control)sender, (IJiaFangYiFang)this.BizObject);
        }
    }
}
