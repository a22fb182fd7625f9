/*
 * Editable tree list fetched through the CSLA data portal by a string id, which it keeps in Id.
 */
using System;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 可编辑的树形列表：按 Id(所属字典类/模块)取得，派生类提供接受 SingleCriteria&lt;T, string&gt; 的 DataPortal_Fetch
    /// </summary>
    [Serializable()]
    public class EditTreeList<T, C> : BaseInfoListBiz<T, C>
        where T : EditTreeList<T, C>
        where C : EditTreeChildItem<C>
    {
        private string _Id = "";

        /// <summary>
        /// 取得列表时的标识
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public static T Get(string id)
        {
            T list = DataPortal.Fetch<T>(new SingleCriteria<T, string>(id));
            // Id is assigned after the fetch, so it always equals the requested id, even if the
            // fetch leaves it empty.
            list.Id = id;
            return list;
        }
    }
}
