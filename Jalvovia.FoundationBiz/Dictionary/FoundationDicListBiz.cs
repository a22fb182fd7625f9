/*
 * Loads the dictionary items for one MID. Get fetches by the caller's MID, DataPortal_Fetch passes
 * that value to FoundationDicBiz.FetchList to fill the list, and DataPortal_Update saves the
 * children through Child_Update.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 一个字典目录下的字典项
    /// </summary>
    [Serializable()]
    public class FoundationDicListBiz : BaseInfoListBiz<FoundationDicListBiz, FoundationDicBiz>
    {
        private string _MID = "";

        /// <summary>
        /// 字典目录
        /// </summary>
        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        /// Only the MID of the argument is read. MID is copied onto the result because the fetch
        /// receives just the criteria value.
        /// </summary>
        public static FoundationDicListBiz Get(FoundationDicListBiz criteria)
        {
            FoundationDicListBiz list = DataPortal.Fetch<FoundationDicListBiz>(new SingleCriteria<FoundationDicListBiz, string>(criteria.MID));
            list.MID = criteria.MID;
            return list;
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<FoundationDicListBiz, string> criteria)
        {
            FoundationDicBiz.FetchList(this, criteria.Value, false);
        }

        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
