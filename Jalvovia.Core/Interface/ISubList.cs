namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 带明细列表(SubList)的业务对象
    /// </summary>
    public interface ISubList
    {
    }
}
