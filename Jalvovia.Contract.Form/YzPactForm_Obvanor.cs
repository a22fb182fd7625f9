/*
 * Supplementary-agreement form over YZContractInfoBiz and YZPactCtl. On a new record, it sets
 * ContractProtol to 1 and then fills the record from the current project through
 * YzContractForm_Obvanor.GetContractInfoFromPrjInfo.
 */
using System;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.Contract;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    public class YzPactForm_Obvanor : CustomContractFlowForm<YZContractInfoBiz, YZPactCtl>
    {

        #region build asm组件设计

        public YzPactForm_Obvanor()
            : this(string.Empty, (MyContext)null)
        {
        }

        public YzPactForm_Obvanor(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            SetFormCaption("业主合同补充协议信息");
        }

        #endregion

        protected override bool DoNew()
        {
            // Throws if base creation fails, so the project lookup below runs only on a
            // successfully created record.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;

            // Reads Context.CurrPrjInfo.Id, so a current project must be present in the context
            // whenever a new record is created here.
            YzContractForm_Obvanor.GetContractInfoFromPrjInfo(BizObject, Context.CurrPrjInfo.Id);

            return true;
        }

    }
}
