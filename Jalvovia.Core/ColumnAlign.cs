// Added for 013: the column alignment that PropertyBindAttribute.Align names.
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
