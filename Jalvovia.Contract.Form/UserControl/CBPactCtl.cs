/*
 * Supplement agreement control that builds a fresh CBContractCtl as its editor and gives
 * PactCtlBase the CB_CONTRACT class and the CBContractInfoBiz type.
 */
using System.ComponentModel;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 承包合同补充协议
    /// </summary>
    [ToolboxItem(false)]
    public class CBPactCtl : PactCtlBase
    {
        public CBPactCtl()
            : base(new CBContractCtl(), MContractClass.CB_CONTRACT, typeof(CBContractInfoBiz))
        {
        }
    }
}
