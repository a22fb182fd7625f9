using System.Data;

namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 可以获取 DataSet 的接口
    /// </summary>
    public interface IGetDataSet
    {
        /// <summary>
        /// 返回一个 DataSet
        /// </summary>
        DataSet GetDataSet();
    }
}
