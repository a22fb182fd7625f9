using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 子表列表基类：实例业务对象所带的明细列表
    /// </summary>
    /// <typeparam name="T">列表类型</typeparam>
    /// <typeparam name="C">项类型</typeparam>
    [Serializable()]
    public class BaseSubListBiz<T, C> : BaseInfoListBiz<T, C>
        where T : BaseSubListBiz<T, C>
        where C : Csla.Core.IEditableBusinessObject
    {
    }
}
