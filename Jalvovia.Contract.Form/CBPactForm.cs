/*
 * A supplementary-agreement form over CBContractInfoBiz and CBPactCtl; when a new record is
 * created, it gets ContractProtol set to 1.
 */
using System;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;
namespace Jalvovia.Contract.Form
{
    public class CBPactForm : CustomContractFlowForm<CBContractInfoBiz, CBPactCtl>
    {

        #region build asm组件设计

        public CBPactForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public CBPactForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("承包合同补充协议信息");
        }

        #endregion

        protected override bool DoNew()
        {

            // A false result from base.DoNew becomes an exception, so this method returns true or
            // throws; ContractProtol is written only after the base call succeeds.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;

            return true;
        }

    }
}
