using System;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 查询结果集合
    /// </summary>
    /// <typeparam name="C"></typeparam>
    [Serializable()]
    public class QueryResultList<C> :BusinessListBase<QueryResultList<C>,C>
        where C : Csla.Core.IEditableBusinessObject
    {
    }
}
