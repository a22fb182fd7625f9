/*
 * Certificate form over FBCertificateInfoBiz and FBCertificateCtl, built on CustomBaseFlowForm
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
    public class FBCertificateForm : CustomBaseFlowForm<FBCertificateInfoBiz, FBCertificateCtl>
    {

        #region 构造函数

        public FBCertificateForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public FBCertificateForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
         
            // Caption is set after the base constructor has run with the given ID and context.
            SetFormCaption("对分包签证信息");
        }

        #endregion

        public override bool CanCommit()
        {
            return true;
        }
    }
}
