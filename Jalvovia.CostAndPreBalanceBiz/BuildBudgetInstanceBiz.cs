// Used by Jalvovia.CostAndPreBalanceForm's BuildBudgetInstanceForm, BuildBudgetModifyCtrl and Cost4BudgetQuerCtrl: the build (建安) budget of a
// project: for each work package the bill and measure items that its drawing budget holds and the fee summary, each with the
// build price (Price2 of CB_PaperProjectAmountList / CB_PaperProjectCSItemList, TotalPrice2 of CB_PaperProjectTotalFeeList)
// that the lists BuildProjectAmountListBiz, BuildProjectCSItemListBiz and BuildProjectTotalFeeListBiz read and write.
using System;
using System.Collections.Generic;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildBudgetInstanceBiz : BaseInstanceBiz<BuildBudgetInstanceBiz>, ILoadSubList
    {
        /// <summary>
        /// Set only by LoadSubList and null until it runs. Unlike _SubListLoaded, this field is
        /// serialized with the object.
        /// </summary>
        private ActivityCostInfoListBiz _ActivityInfoList;
        /// <summary>
        /// 项目的工作包(LoadSubList 取得)
        /// </summary>
        public ActivityCostInfoListBiz ActivityInfoList
        {
            get { return _ActivityInfoList; }
        }

        /// <summary>
        /// Because this flag is NonSerialized, a deserialized copy reports false even when
        /// _ActivityInfoList arrived with it; field initializers do not run on deserialization.
        /// </summary>
        [NonSerialized]
        private bool _SubListLoaded = false;
        public bool SubListLoaded
        {
            get { return _SubListLoaded; }
            set { _SubListLoaded = value; }
        }

        public void LoadSubList()
        {
            // The list is fetched by the project's Id and name plus this object's Id. Each call
            // replaces the previous list and sets the flag.
            _ActivityInfoList = ActivityCostInfoListBiz.GetByPrjId(PrjId, PrjName, Id);
            _SubListLoaded = true;
        }

        // 各工作包取过的清单，按工作包 Id
        private Dictionary<string, BuildProjectAmountListBiz> _AmountLists = new Dictionary<string, BuildProjectAmountListBiz>();
        /// <summary>
        /// This cache and the next work like _AmountLists, one for measure item lists and one for
        /// fee summaries. Keys are never removed, so a fetched list is reused until SaveToDb
        /// replaces it.
        /// </summary>
        private Dictionary<string, BuildProjectCSItemListBiz> _CSLists = new Dictionary<string, BuildProjectCSItemListBiz>();
        private Dictionary<string, BuildProjectTotalFeeListBiz> _TotalFeeLists = new Dictionary<string, BuildProjectTotalFeeListBiz>();

        /// <summary>
        /// Returns the list cached under activityId, or calls fetch once and stores its result. A
        /// null result is cached too, and later calls return that null without fetching again.
        /// </summary>
        private static L GetList<L>(Dictionary<string, L> lists, string activityId, Func<string, L> fetch)
        {
            L list;
            if (!lists.TryGetValue(activityId, out list))
                lists[activityId] = list = fetch(activityId);
            return list;
        }

        /// <summary>
        /// 工作包的清单项(施工图预算中的工程量合计)及建安单价
        /// </summary>
        public BuildProjectAmountListBiz GetProjectAmountList(string activityId)
        {
            return GetList(_AmountLists, activityId, BuildProjectAmountListBiz.GetByActivityId);
        }

        public BuildProjectCSItemListBiz GetProjectCSList(string activityId)
        {
            return GetList(_CSLists, activityId, BuildProjectCSItemListBiz.GetByActivityId);
        }

        public BuildProjectTotalFeeListBiz GetProjectTotalFeeList(string activityId)
        {
            return GetList(_TotalFeeLists, activityId, BuildProjectTotalFeeListBiz.GetByActivityId);
        }

        public override bool IsDirty
        {
            get
            {
                // Only lists already requested through the getters are checked; work packages
                // never opened cannot make the budget dirty.
                if (base.IsDirty) return true;
                foreach (BuildProjectAmountListBiz list in _AmountLists.Values) if (list.IsDirty) return true;
                foreach (BuildProjectCSItemListBiz list in _CSLists.Values) if (list.IsDirty) return true;
                foreach (BuildProjectTotalFeeListBiz list in _TotalFeeLists.Values) if (list.IsDirty) return true;
                return false;
            }
        }

        /// <summary>
        /// 合同的建安预算：建安预算按项目编(不记合同)，取合同所在项目最新的一份；没有时为 null
        /// </summary>
        public static BuildBudgetInstanceBiz GetByContractId(string contractId)
        {
            // Only the first element of the sequence is returned, and an empty sequence gives
            // null.
            foreach (BuildBudgetInstanceBiz biz in PaperBudgetInstanceBiz.PrjInstances<BuildBudgetInstanceBiz>(contractId))
                return biz;
            return null;
        }

        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(PrjId))
                throw new Exception("项目 为必填项。");
            return true;
        }

        // 写改过的清单后重新取回(清单的保存不改其行的状态)
        private static void SaveLists<L>(Dictionary<string, L> lists, Func<string, L> fetch) where L : Csla.Core.ISavable, Csla.Core.ITrackStatus
        {
            // The keys are copied first because the loop assigns back into the dictionary, and
            // assigning into a Dictionary while enumerating its Keys throws
            // InvalidOperationException.
            foreach (string activityId in new List<string>(lists.Keys))
                if (lists[activityId].IsDirty)
                {
                    lists[activityId].Save();
                    // After saving, the cached list is swapped for a fresh fetch, so later IsDirty
                    // checks see rows read back from the database.
                    lists[activityId] = fetch(activityId);
                }
        }

        protected override void SaveToDb()
        {
            // The kinds are saved one after another, amounts first. An exception from any Save
            // stops the kinds after it.
            SaveLists(_AmountLists, BuildProjectAmountListBiz.GetByActivityId);
            SaveLists(_CSLists, BuildProjectCSItemListBiz.GetByActivityId);
            SaveLists(_TotalFeeLists, BuildProjectTotalFeeListBiz.GetByActivityId);
        }
    }
}
