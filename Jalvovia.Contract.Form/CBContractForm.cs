/*
 * Defines a lease-free contract flow form that pairs CBContractInfoBiz with the CBContractCtl
 * control and sets its caption when constructed.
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
    public class CBContractForm : CustomContractFlowForm<CBContractInfoBiz, CBContractCtl>
    {
        #region build asm组件设计

        /// <summary>
        /// Delegates to the two-argument constructor with an empty ID and a null context, so the
        /// caption is set on either construction path.
        /// </summary>
        public CBContractForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public CBContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("承包合同信息");
        }

        #endregion
    }
}
