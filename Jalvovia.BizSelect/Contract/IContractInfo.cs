namespace Jalvovia.BizSelect.Contract
{
    /// <summary>
    /// 各类合同选择项的共同标记（CustomerContractInfo 实现）
    /// </summary>
    public interface IContractInfo
    {
    }
}
