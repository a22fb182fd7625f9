/*
 * Defines three change-registration forms on ContractModifyForm: one for subcontracts, one for
 * specialist subcontracts and one for labour subcontracts. They differ only in the MContractClass
 * value each assigns to contractType and in the caption each sets. Each parameterless constructor
 * chains to its two-argument constructor.
 */
using System;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 分包合同变更、补正
    /// </summary>
    public class FBContractModifyForm : ContractModifyForm
    {
        /// <summary>
        /// Passes an empty ID and a null context to the two-argument constructor.
        /// </summary>
        public FBContractModifyForm()
            : this(string.Empty, null)
        {
        }

        public FBContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同变更登记");
        }
    }

    /// <summary>
    /// 专业分包合同变更
    /// </summary>
    public class FBContractModifyForm_GC : ContractModifyForm
    {
        public FBContractModifyForm_GC()
            : this(string.Empty, null)
        {
        }

        public FBContractModifyForm_GC(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // FB_CONTRACT_GC, not FB_CONTRACT, is what tells this form apart from the general
            // subcontract form.
            contractType = MContractClass.FB_CONTRACT_GC;
            this.SetFormCaption("专业分包合同变更登记");
        }
    }

    /// <summary>
    /// 劳务分包合同变更
    /// </summary>
    public class FBContractModifyForm_LW : ContractModifyForm
    {
        public FBContractModifyForm_LW()
            : this(string.Empty, null)
        {
        }

        public FBContractModifyForm_LW(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.FB_CONTRACT_LW;
            this.SetFormCaption("劳务分包合同变更登记");
        }
    }
}
