// Used by the query lists of subcontracts (FBContractBalanceQueryListBiz): the month balance of subcontracts, written on commit to JS_FenbaoMonthBalanceConfirm.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class FenbaoContractMonthBalanceInstanceBiz : ContractMonthBalanceInstanceBaseBiz<FenbaoContractMonthBalanceInstanceBiz>
    {
        /// <summary>
        /// A plain field: its setter raises no change notification and does not make the object
        /// dirty.
        /// </summary>
        private string _FenBaoType = "";
        public string FenBaoType
        {
            get { return _FenBaoType; }
            set { _FenBaoType = value; }
        }

        protected override void SaveToDb()
        {
            // Nothing is written unless this is a commit, and that includes deletions. A deleted
            // object that is saved without commit keeps its row.
            if (!IsCommitAction) return;
            if (IsDeleted)
                DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", Id);
            else
                SaveMonthBalance("JS_FenbaoMonthBalanceConfirm", "BuildUnit");
        }

        /// <summary>
        /// Runs the base delete, then removes the month balance row for the given id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", id);
        }
    }
}
