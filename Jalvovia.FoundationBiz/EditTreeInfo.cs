using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 可编辑的树形分类项：New 建立新分类，保存时按上级 Pwbs 取得自己的 Wbs
    /// </summary>
    [Serializable()]
    public class EditTreeInfo<T> : ModifyTreeInfo<T>
        where T : EditTreeInfo<T>
    {
        /// <summary>
        /// 新建一个分类项
        /// </summary>
        public static T New()
        {
            return DataPortal.Create<T>();
        }
    }
}
