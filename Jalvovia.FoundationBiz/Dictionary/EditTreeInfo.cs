using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 新建树形列表 TL 的一项 T
    /// </summary>
    public static class EditTreeInfo<TL, T>
        where TL : BusinessListBase<TL, T>
        where T : ModifyTreeInfo<T>
    {
        /// <summary>
        /// 新建一项(新对象，未保存)
        /// </summary>
        public static T New()
        {
            return DataPortal.Create<T>();
        }
    }
}
