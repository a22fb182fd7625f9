// Used by FenbaoItemListBiz.GetByBiz: the subcontract items of one activity under one
// subcontract; FenbaoItemListBiz loads them by the activity and contract Ids, and a commit saves them.
using System;
using Csla;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class FenbaoContractDetaiListModifyBiz : BaseInstanceBiz<FenbaoContractDetaiListModifyBiz>
    {
        private ActivityItemInfo _ActivityItemInfo;
        /// <summary>
        /// Setting the activity clears the cached item list, so the next read of ItemList loads the
        /// items for the new activity and contract pair.
        /// </summary>
        public ActivityItemInfo ActivityItemInfo
        {
            get { return _ActivityItemInfo; }
            set { _ActivityItemInfo = value; _ItemList = null; }
        }

        private FBContractInfo _FBContract;
        public FBContractInfo FBContract
        {
            get { return _FBContract; }
            set { _FBContract = value; _ItemList = null; }
        }

        private FenbaoItemListBiz _ItemList;
        public FenbaoItemListBiz ItemList
        {
            get
            {
                // The list is loaded once, on first read, and only when both the activity and the
                // contract are set; until then ItemList returns null.
                if (_ItemList == null && _ActivityItemInfo != null && _FBContract != null)
                    _ItemList = FenbaoItemListBiz.GetByBiz(this);
                return _ItemList;
            }
        }

        /// <summary>
        /// Edits made only to the loaded items also count as changes here, even when this object's
        /// own fields are unchanged.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || (_ItemList != null && _ItemList.IsDirty); }
        }

        protected override void SaveToDb()
        {
            // Only a list that was actually read gets saved. This object, the contract and the
            // activity are passed as the parent arguments of the child update.
            if (_ItemList != null)
                DataPortal.UpdateChild(_ItemList, this, _FBContract, _ActivityItemInfo);
        }
    }
}
