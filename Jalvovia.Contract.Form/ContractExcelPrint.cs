/*
 * Holds a ContractPrintModel that is created together with each ContractExcelPrint and exposed as
 * a public field.
 */
namespace Jalvovia.Contract.Form
{   
    /// <summary>
    /// 合同附件
    /// </summary>
    public class ContractExcelPrint
    {
        /// <summary>
        /// 数据设置
        /// </summary>
        public ContractPrintModel  _contractPrintModel = new ContractPrintModel();
        public ContractExcelPrint()
        { }
        public  void DealIncome()
        {
        }
    }
   
}
