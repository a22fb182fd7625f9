/*
 * Defines the subcontract forms, built on the generic CustomBaseFlowForm, which pairs a business
 * object type with an editing control type. CustomContractFlowForm limits these to ContractInfoBiz
 * business types and BaseModifyCtrl controls, and only forwards its constructor arguments. The two
 * concrete forms share FBContractInfoBizEx but use different controls and captions. FBPactFormEx
 * also sets the contract protocol to 1 on every new record.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;


using Jalvovia.BaseBizForm;
using Jalvovia.Platform;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Adds no behaviour of its own beyond the generic constraints, so every concrete contract form
    /// gets its logic from CustomBaseFlowForm.
    /// </summary>
    public class CustomContractFlowForm<T,C> : CustomBaseFlowForm<T,C>
        where T : ContractInfoBiz<T>
        where C : BaseModifyCtrl
    {
        /// <summary>
        /// Passes an empty ID and a null context on to the two-argument constructor.
        /// </summary>
        public CustomContractFlowForm()
            : this(string.Empty, null)
        { }

        public CustomContractFlowForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        { }

    }

    #region 分包（自定义）

    /// <summary>
    /// 分包合同的协议对话框： MDI 
    /// </summary>
    public class FBContractFormEx : CustomContractFlowForm<FBContractInfoBizEx, FBContractCtlEx>
    {
        public FBContractFormEx()
            : this(string.Empty, null)
        {
        }

        public FBContractFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // The caption is set after the base constructor has run.
            this.SetFormCaption("分包合同信息");
        }
    }
    #endregion

    #region 分包协议（自定义）
    /// <summary>
    /// 分包合同协议模式对话框： 
    /// </summary>
    public class FBPactFormEx : CustomContractFlowForm<FBContractInfoBizEx, FBPactCtlEx>
    {
        public FBPactFormEx()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        /// Uses the same business type as FBContractFormEx, so only the control and the caption set
        /// the two forms apart.
        /// </summary>
        public FBPactFormEx(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.SetFormCaption("分包合同补充协议信息");
        }

        /// <summary>
        /// Sets the protocol only after the base has created the record, so BizObject is written
        /// only once creation has succeeded.
        /// </summary>
        protected override bool DoNew()
        {
            // A false result from the base throws instead of being returned, so this override
            // either returns true or throws.
            if (!base.DoNew())
                throw new Exception("新建合同出错！");

            //默认合同协议为补充协议
            BizObject.ContractProtol = 1;

            return true;
        }
    }
    #endregion
}
