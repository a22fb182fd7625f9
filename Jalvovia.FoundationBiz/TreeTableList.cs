/*
 * Loads one group's rows of a tree table into this editable tree by handing the criteria's string
 * value to TreeTableItem<C>.FetchList, and saves changes through the list's child update path.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 树形资料表的可编辑树：按分组(所属列表)取得
    /// </summary>
    [Serializable()]
    public abstract class TreeTableList<T, C> : EditTreeList<T, C>
        where T : TreeTableList<T, C>
        where C : TreeTableItem<C>
    {
        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<T, string> criteria)
        {
            TreeTableItem<C>.FetchList(this, criteria.Value, true);
        }

        protected override void DataPortal_Update()
        {
            // A save of the list runs its own Child_Update rather than writing rows here.
            Child_Update();
        }
        #endregion
    }
}
