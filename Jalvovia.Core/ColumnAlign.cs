// The column alignment that PropertyBindAttribute.Align names (used by Jalvovia.CostAndPreBalanceBiz).
namespace Jalvovia.Core
{
    /// <summary>
    /// 列对齐方式
    /// </summary>
    public enum ColumnAlign
    {
        Left
    }
}
