/*
 * Certificate form over YZCertificateInfoBiz and YZCertificateCtl, built on CustomBaseFlowForm
 * rather than on the contract flow base.
 */
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    public class YzCertificateForm : CustomBaseFlowForm<YZCertificateInfoBiz, YZCertificateCtl>
    {

        #region build asm组件设计

        public YzCertificateForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public YzCertificateForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
          
            // Caption is set after the base constructor has run with the given ID and context.
            SetFormCaption("对业主签证信息");
        }

        #endregion

        public override bool CanCommit()
        {
            return true;
        }
    }
}
