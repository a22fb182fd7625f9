/*
 * Adds a read-only Current value of type T to the Execute contract.
 */
namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 用于选择的接口
    /// </summary>
    public interface ISelect<T>:IExecute
    {
        T Current { get;}
    }
}
