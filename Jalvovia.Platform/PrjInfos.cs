/*
 * Declares project list types, each a read-only CSLA list of PrjInfo. SelectPrjInfos adds a static
 * factory that fetches through DataPortal, using the function id as its single criteria.
 */
using Csla;

namespace Jalvovia.Platform
{
    public class PrjInfos:ReadOnlyListBase<PrjInfos,PrjInfo>
    {
    }
 

    public class SelectPrjInfos : ReadOnlyListBase<SelectPrjInfos, PrjInfo>
    {
        #region method
        /// <summary>
        /// 返回某个用户指定项目列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="funId"></param>
        /// <returns></returns>
        public static SelectPrjInfos GetSelectPrjInfos(string userid,string funid)
        {
            return DataPortal.Fetch<SelectPrjInfos>(new SingleCriteria<SelectPrjInfos, string>(funid));
        }
        protected void DataPortal_Fetch(SingleCriteria<SelectPrjInfos, string> Criteria)
        {

        }
        #endregion
    }

    public class FinishedPrjInfos : ReadOnlyListBase<FinishedPrjInfos, PrjInfo>
    {
    }


}
