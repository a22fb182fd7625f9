// Used by the BaoYie subcontract month balance screens, FenbaoContractMonthBalanceMainCtrlEx and
// its _Lw/_SELRANEX variants: a subcontract month balance with its detail, the finished amounts of the
// contract's items (CB_FenbaoItemList) in this balance; L is the detail list the variant shows.
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Csla;
using Csla.Core;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.BaoYie
{
    /// <summary>
    /// Generic base for subcontract month balances. The subclass supplies the detail list type L
    /// through FetchSubList and DetailTable, and the detail's confirmed total drives
    /// JiafangProjectValue.
    /// </summary>
    [Serializable()]
    public abstract class CustomFenbaoContractMonthBalanceInstanceBiz<T, L> : ContractMonthBalanceInstanceBaseBiz<T>, ILoadSubList
        where T : CustomFenbaoContractMonthBalanceInstanceBiz<T, L>
        where L : class, IBindingList, IConfirmMoney, INotifyChildChanged, ITrackStatus
    {
        private L _SubList;
        /// <summary>
        /// The contract the detail was loaded for. Comparing it with ContractId makes a change of
        /// contract count as not loaded.
        /// </summary>
        private string _SubListContractId = "";

        /// <summary>
        /// 结算明细：合同清单项的本期上报、核定完成量(选合同后加载)
        /// </summary>
        public L SubList
        {
            get { return _SubList; }
        }

        /// <summary>
        /// 取本合同、本结算单的明细
        /// </summary>
        protected abstract L FetchSubList();

        /// <summary>
        /// 按所选合同加载明细；合同改选后重新加载
        /// </summary>
        public void LoadSubList()
        {
            // With no contract chosen there is nothing to load. A list already loaded for the same
            // contract is kept, so repeated calls neither refetch nor drop edits.
            if (string.IsNullOrEmpty(ContractId) || SubListLoaded)
                return;
            _SubList = FetchSubList();
            _SubListContractId = ContractId;
            // Handlers are attached before the first TakeConfirmMoney, so the value is set now and
            // follows every later edit of the detail.
            HookSubList();
            TakeConfirmMoney();
        }

        public bool SubListLoaded
        {
            get { return _SubList != null && _SubListContractId == ContractId; }
            // Setting false forgets the loaded contract, so the next LoadSubList refetches;
            // setting true has no effect.
            set { if (!value) _SubListContractId = ""; }
        }

        /// <summary>
        /// 本期合同内产值 = 明细的核定金额合计
        /// </summary>
        private void TakeConfirmMoney()
        {
            if (_SubList != null)
                JiafangProjectValue = _SubList.ConfirmMoney;
        }

        private void HookSubList()
        {
            if (_SubList == null)
                return;
            // Each newly loaded list gets its own handlers. A row edit (ChildChanged) and an add
            // or remove (ListChanged) both recompute the total.
            _SubList.ChildChanged += (s, e) => TakeConfirmMoney();
            _SubList.ListChanged += (s, e) => TakeConfirmMoney();
        }

        [OnDeserialized]
        private void OnDeserializedSubList(StreamingContext context)
        {
            // Re-attaches the handlers to the deserialized list, so the copy keeps
            // JiafangProjectValue in step with its detail.
            HookSubList();
        }

        public override bool IsDirty
        {
            // Counts the detail, so editing only detail rows still makes the balance savable.
            get { return base.IsDirty || (_SubList != null && _SubList.IsDirty); }
        }

        /// <summary>
        /// 每次保存写明细的完成量，提交时写结算确认表
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsDeleted)
            {
                // On this path a deleted balance removes only its confirm-table row and returns
                // before the detail is saved.
                DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", Id);
                return;
            }
            if (_SubList != null)
                DataPortal.UpdateChild(_SubList, this, this);
            if (IsCommitAction)
                SaveMonthBalance("JS_FenbaoMonthBalanceConfirm", "BuildUnit");
        }

        protected override void DataPortal_Delete(string id)
        {
            // Removes the base record, then the confirm row, then every detail row whose
            // InstanceId equals this id, each as its own command.
            base.DataPortal_Delete(id);
            DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM " + DetailTable + " WHERE InstanceId=@InstanceId");
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 明细所在的完成量表(删除结算单时按 InstanceId 一并删除)
        /// </summary>
        protected abstract string DetailTable { get; }
    }
}
