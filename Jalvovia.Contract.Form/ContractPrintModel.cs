namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同打印的数据
    /// </summary>
    public class ContractPrintModel
    {
    }
}
