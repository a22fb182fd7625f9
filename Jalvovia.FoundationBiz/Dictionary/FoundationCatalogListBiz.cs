/*
 * Loads and saves the dictionary catalog tree. Get fetches with an empty-string criteria,
 * DataPortal_Fetch passes that value unchanged to FoundationCatalogBiz.FetchList to fill the list,
 * and DataPortal_Update saves the children through Child_Update.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 字典目录树
    /// </summary>
    [Serializable()]
    public class FoundationCatalogListBiz : BaseInfoListBiz<FoundationCatalogListBiz, FoundationCatalogBiz>
    {
        public static FoundationCatalogListBiz Get()
        {
            return DataPortal.Fetch<FoundationCatalogListBiz>(new SingleCriteria<FoundationCatalogListBiz, string>(""));
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<FoundationCatalogListBiz, string> criteria)
        {
            FoundationCatalogBiz.FetchList(this, criteria.Value, false);
        }

        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
