/*
 * A supplementary-agreement form over QTContractInfoBiz and QTPactCtl; a newly created record gets
 * ContractProtol set to 1.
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
    public class QTPactForm : CustomContractFlowForm<QTContractInfoBiz, QTPactCtl>
    {
        #region build asm组件设计

        public QTPactForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public QTPactForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("其它合同补充协议信息");
        }

        #endregion

        protected override bool DoNew()
        {

            // A false result from base.DoNew becomes an exception, so this returns true or throws,
            // and ContractProtol is written only after success.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;

            return true;
        }

    }
}
