/*
 * Supplement agreement for a purchase contract, built on PactCtlBase with a CGContractCtl as its
 * editor. It relabels that editor's code caption and passes SupplierFromPrj through to it.
 */
using System.ComponentModel;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 采购合同补充协议
    /// </summary>
    [ToolboxItem(false)]
    public class CGPactCtl : PactCtlBase
    {
        private readonly CGContractCtl cgContractCtl1;

        public CGPactCtl()
            : this(new CGContractCtl())
        {
        }

        /// <summary>
        /// The public constructor goes through this private one so that the same CGContractCtl
        /// instance can be passed to the base and also kept in cgContractCtl1.
        /// </summary>
        private CGPactCtl(CGContractCtl contractCtl)
            : base(contractCtl, MContractClass.CG_CONTRACT, typeof(CGContractInfoBiz))
        {
            cgContractCtl1 = contractCtl;
            cgContractCtl1.labelCode.Text = "补充协议编号*";
        }

        /// <summary>
        /// 供应商取自本工程的供应商
        /// </summary>
        public bool SupplierFromPrj
        {
            get { return cgContractCtl1.SupplierFromPrj; }
            set { cgContractCtl1.SupplierFromPrj = value; }
        }
    }
}
