/*
 * Supplementary-agreement forms for purchase contracts over CGContractInfoBiz. CGPactForm uses the
 * generic control slot with CGPactCtl. CGPactForm_2J1 builds CGPactCtl with SupplierFromPrj set,
 * and it also sets SupplierSource on new records.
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
    public class CGPactForm : CustomContractFlowForm<CGContractInfoBiz, CGPactCtl>
    {

        #region build asm组件设计

        public CGPactForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public CGPactForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("采购合同补充协议信息");
        }

        #endregion

        protected override bool DoNew()
        {

            // Callers see either true or an exception, never false; ContractProtol is set to 1
            // only once the base call has succeeded.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;

            return true;
        }

    }

    public class CGPactForm_2J1 : BaseContractFlowForm<CGContractInfoBiz>
    {
        private CGPactCtl part;
        public CGPactForm_2J1()
        {
            part = new CGPactCtl();
            //供货人来自中标人
            part.SupplierFromPrj = true;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {

            // Same failure handling as CGPactForm.DoNew; a new record created here gets both
            // ContractProtol and SupplierSource set to 1.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;
            BizObject.SupplierSource = 1;

            return true;
        }

    }

}
