/*
 * Supplement agreement for subcontracts: a PactCtlBase wrapping an FBContractCtlEx editor, picking
 * FB_CONTRACT master contracts and bound to FBContractInfoBizEx.
 */
using System.ComponentModel;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 分包合同补充协议(自定义)
    /// </summary>
    [ToolboxItem(false)]
    public class FBPactCtlEx : PactCtlBase
    {
        public FBPactCtlEx()
            : base(new FBContractCtlEx(), MContractClass.FB_CONTRACT, typeof(FBContractInfoBizEx))
        {
        }
    }
}
