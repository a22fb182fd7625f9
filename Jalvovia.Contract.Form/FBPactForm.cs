/*
 * Subcontract supplementary-agreement forms. FBPactForm uses the generic control slot. The GC and
 * LW variants create FBPactCtl or FBPactCtl_LW with FBType 0 or 1. Each DoNew turns a failed
 * base.DoNew into an exception, then sets ContractProtol to 1, and the variants also copy FBType
 * into FenBaoType.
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
    public class FBPactForm : CustomContractFlowForm<FBContractInfoBiz, FBPactCtl>
    {

        #region build asm组件设计

        public FBPactForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public FBPactForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("分包合同补充协议信息");
        }

        #endregion

        protected override bool DoNew()
        {

            // Returns true or throws; ContractProtol is set only after the base call succeeds.
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;

            return true;
        }

    }

    public class FBPactForm_GC : BaseContractFlowForm<FBContractInfoBiz>
    {

        private FBPactCtl part;
        public FBPactForm_GC()
        {
            part = new FBPactCtl();
            part.FBType = 0;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {

            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;
            // FenBaoType copies the control's FBType set in the constructor, so a record created
            // here stores "0".
            BizObject.FenBaoType = part.FBType.ToString();

            return true;
        }

    }

    /// <summary>
    /// Same flow as FBPactForm_GC over the LW business and control types; because FBType is 1, new
    /// records store "1" in FenBaoType.
    /// </summary>
    public class FBPactForm_LW : BaseContractFlowForm<FBContractInfoBiz_LW>
    {

        private FBPactCtl_LW part;
        public FBPactForm_LW()
        {
            part = new FBPactCtl_LW();
            part.FBType = 1;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {

            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.ContractProtol = 1;
            BizObject.FenBaoType = part.FBType.ToString();

            return true;
        }

    }



  
}
