using System;
using Csla;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 新建主对象 mid 下的一个子对象(子对象的 DataPortal_Create 取 mid)
    /// </summary>
    public static class EditChildItem<T>
        where T : Csla.Core.BusinessBase
    {
        public static T CreateChildItem(string mid)
        {
            return DataPortal.Create<T>(new SingleCriteria<T, string>(mid));
        }
    }
}
