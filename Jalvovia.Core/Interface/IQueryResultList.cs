using Csla.Core;

namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 带有列表结果集的业务类
    /// </summary>
    /// <typeparam name="C">列表结果集包含的类型</typeparam>
    public interface IQueryResultList<C> where C : IEditableBusinessObject
    {
        /// <summary>
        /// 列表结果集
        /// </summary>
        QueryResultList<C> ResultList { get; set; }
    }
}
