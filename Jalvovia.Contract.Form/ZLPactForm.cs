/*
 * Supplementary-agreement forms for lease contracts over ZLContractInfoBiz. ZLPactForm uses the
 * generic control slot with ZLPactCtl. ZLPactForm_2J1 builds ZLPactCtl with SupplierFromPrj set,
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
    public class ZLPactForm : CustomContractFlowForm<ZLContractInfoBiz, ZLPactCtl>
    {

        #region build asm组件设计

        public ZLPactForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public ZLPactForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("租赁合同补充协议信息");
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

    public class ZLPactForm_2J1 : BaseContractFlowForm<ZLContractInfoBiz>
    {
        private ZLPactCtl part;
        public ZLPactForm_2J1()
        {
            part = new ZLPactCtl();
            //供货人来自中标人
            part.SupplierFromPrj = true;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {

            // Same failure handling as ZLPactForm.DoNew; a new record created here gets both
            // ContractProtol and SupplierSource set to 1.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;
            BizObject.SupplierSource = 1;

            return true;
        }

    }
}
