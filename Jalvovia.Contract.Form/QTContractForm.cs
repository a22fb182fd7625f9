/*
 * Defines a contract flow form that pairs QTContractInfoBiz with QTContractCtl and sets its
 * caption when constructed.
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
    public class QTContractForm : CustomContractFlowForm<QTContractInfoBiz, QTContractCtl>
    {
        #region build asm组件设计

        /// <summary>
        /// Delegates with an empty ID and a null context, so the caption is set on either
        /// construction path.
        /// </summary>
        public QTContractForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public QTContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
          
            SetFormCaption("其它合同信息");
        }

        #endregion
    }
}
