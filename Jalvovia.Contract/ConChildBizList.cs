using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同明细列表基类：派生类的 DataPortal_Fetch 按合同标识(SingleCriteria&lt;T, string&gt;)读取明细
    /// </summary>
    /// <typeparam name="T">列表类型</typeparam>
    /// <typeparam name="C">明细项类型</typeparam>
    [Serializable]
    public class ConChildBizList<T, C> : BaseSubListBiz<T, C>
        where T : ConChildBizList<T, C>
        where C : ConChildBizInfo<C>
    {
        /// <summary>
        /// 读取合同的明细列表
        /// </summary>
        /// <param name="id">合同标识</param>
        public static T GetChildList(string id)
        {
            return DataPortal.Fetch<T>(new SingleCriteria<T, string>(id));
        }
    }
}
