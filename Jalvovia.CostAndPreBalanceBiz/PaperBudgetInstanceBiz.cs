// Used by Jalvovia.CostAndPreBalanceForm's PaperBudgetInstanceForm(Ex, _SM), PaperBudgetModifyCtrl, CostMonthPlanModifyCtrl and Cost4BudgetQuerCtrl:
// the construction-drawing budget of a project and contract: for each work package its fee summary, bill of quantities, measure
// items and other items (CB_PaperProjectTotalFeeList, CB_PaperProjectAmountList, CB_PaperProjectCSItemList, CB_PaperOtherItemList
// by MID = the package), which the packages read back from those tables when opened (ActivityCostInfo.LoadData).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Budget instance bound to one contract of a project. It holds the project's work packages
    /// once LoadSubList has run. Edits inside those packages count toward IsDirty, and SaveToDb
    /// writes each package's changed lists to their own tables.
    /// </summary>
    [Serializable()]
    public class PaperBudgetInstanceBiz : BaseInstanceBiz<PaperBudgetInstanceBiz>, IContract, ILoadSubList
    {
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // The setter raises PropertyHasChanged only when the value actually differs, so
                // assigning the same contract again does not mark the instance dirty.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }

        private string _ContractCode = "";
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        private string _ContractName = "";
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }

        /// <summary>
        /// This stays null until LoadSubList runs. IsDirty and SaveToDb both treat null as "no
        /// package changes to write".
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
        /// Because the field is NonSerialized, a deserialized copy starts with false even if
        /// _ActivityInfoList came across with data.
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
            // The list is replaced outright, so unsaved edits in a previously loaded list are
            // dropped. PrjId should already be set, because the packages are looked up by it.
            _ActivityInfoList = ActivityCostInfoListBiz.GetByPrjId(PrjId, PrjName, Id);
            _SubListLoaded = true;
        }

        public override bool IsDirty
        {
            // The instance is dirty when its own fields changed or any loaded package list
            // changed, so editing only a package's quantities still makes the instance need
            // saving.
            get { return base.IsDirty || (_ActivityInfoList != null && _ActivityInfoList.IsDirty); }
        }

        /// <summary>
        /// 合同的施工图预算：合同所在项目的施工图预算中最新的、选了该合同的一份；没有时为 null
        /// </summary>
        public static PaperBudgetInstanceBiz GetByContractId(string contractId)
        {
            // PrjInstances yields newest first and is lazy, so the first match wins and older
            // instances are never fetched. Example: saved instances A (newest, other contract), B
            // (this contract), C; A is loaded and skipped, B is returned, C is never read.
            foreach (PaperBudgetInstanceBiz biz in PrjInstances<PaperBudgetInstanceBiz>(contractId))
                if (biz.ContractId == contractId)
                    return biz;
            return null;
        }

        /// <summary>
        /// 合同所在项目保存过的 T 类实例，新的在前(合同只记在实例保存的数据里)
        /// </summary>
        internal static IEnumerable<T> PrjInstances<T>(string contractId) where T : BaseInstanceBiz<T>
        {
            // All ids are collected before any instance is fetched, so the reader is closed before
            // BaseInstanceBiz.Get runs its own queries.
            List<string> ids = new List<string>();
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // This returns every saved instance of the contract's project, whatever contract it
            // belongs to. Rows with empty PU_DataInfo are excluded, and ordering by PU_CreateDate
            // DESC puts the newest first. Filtering by contract is left to the caller.
            SqlCommand cmd = new SqlCommand("SELECT u.PU_KeyID FROM PSYS_User_Data u INNER JOIN YWHT_YZPACT c ON c.FA_PrjID = u.PU_PRJID WHERE c.FA_ID = @ContractId AND u.PU_DataInfo <> '' ORDER BY u.PU_CreateDate DESC");
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = contractId;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                    ids.Add(dr.GetString("PU_KeyID"));
            }
            // Only ids whose stored object is a T are yielded; ids holding other instance types of
            // the same project are skipped. Nothing runs until the caller enumerates.
            foreach (string id in ids)
                if (MyFormatter.Get<object>(id) is T)
                    yield return BaseInstanceBiz<T>.Get(id);
        }

        public override bool DoValidate()
        {
            // An empty project is reported by throwing, not by returning false.
            if (string.IsNullOrEmpty(PrjId))
                throw new Exception("项目 为必填项。");
            return true;
        }

        /// <summary>
        /// 每次保存都写各工作包改过的清单：工作包打开时从这些表取回清单，不从实例数据
        /// </summary>
        protected override void SaveToDb()
        {
            if (_ActivityInfoList == null) return;
            foreach (ActivityCostInfo activity in _ActivityInfoList)
            {
                // InstanceId is stamped before the child saves, because the row writers read it
                // from the first argument through IInstanceId.
                activity.InstanceId = Id;
                // The package is passed twice: it serves as the parent supplying project and
                // instance, and as the holder whose Id becomes the row's MID. Clean lists are
                // skipped, so only changed lists hit the database.
                if (activity.ProjectTotalFeeList.IsDirty) DataPortal.UpdateChild(activity.ProjectTotalFeeList, activity, activity);
                if (activity.ProjectAmountList.IsDirty) DataPortal.UpdateChild(activity.ProjectAmountList, activity, activity);
                if (activity.ProjectCSList.IsDirty) DataPortal.UpdateChild(activity.ProjectCSList, activity, activity);
                if (activity.ProjectOtherList.IsDirty) DataPortal.UpdateChild(activity.ProjectOtherList, activity, activity);
            }
        }
    }
}
