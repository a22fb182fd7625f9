// Used by Jalvovia.CostAndPreBalanceForm's ContractBudgetInstanceForm, ContractBudgetImportCtrl and Cost4BudgetQuerCtrl:
// the contract budget of one contract: its budgets (BudgetBookInfoListBiz), written to CB_BudgetBook with their
// fee summary, bill of quantities, measure items and other fees when the instance is committed.
using System;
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
    [Serializable()]
    public class ContractBudgetInstanceBiz : BaseInstanceBiz<ContractBudgetInstanceBiz>, IContract
    {
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                if (_ContractId != value)
                {
                    _ContractId = value;
                    // The cached budget list is cleared whenever the contract changes, so the next
                    // read fetches the new contract's budgets. Unsaved edits to the old list are
                    // dropped.
                    _BudgetBookInfoList = null;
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

        private BudgetBookInfoListBiz _BudgetBookInfoList;
        public BudgetBookInfoListBiz BudgetBookInfoList
        {
            get
            {
                // The list is fetched on the first read once ContractId is set and stays null
                // while there is no contract.
                if (_BudgetBookInfoList == null && !string.IsNullOrEmpty(ContractId))
                    _BudgetBookInfoList = BudgetBookInfoListBiz.GetByContractId(ContractId);
                return _BudgetBookInfoList;
            }
        }

        public override bool IsDirty
        {
            // The budget list counts toward IsDirty only once it has been loaded.
            get { return base.IsDirty || (_BudgetBookInfoList != null && _BudgetBookInfoList.IsDirty); }
        }

        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(ContractId))
                throw new Exception("合同 为必填项。");
            return true;
        }

        /// <summary>
        /// 合同的预算实例：已有预算时取其所在实例，否则新建
        /// </summary>
        public static ContractBudgetInstanceBiz GetByContractId(string contractId)
        {
            string instanceId = null;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Budget rows are read newest first by CreateDate, ignoring rows without InstanceId;
            // only the first row is read.
            SqlCommand cmd = new SqlCommand("SELECT InstanceId FROM CB_BudgetBook WHERE ContractId=@ContractId AND InstanceId IS NOT NULL ORDER BY CreateDate DESC");
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = contractId;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                if (dr.Read())
                    instanceId = dr.GetString("InstanceId");
            }
            ContractBudgetInstanceBiz result = null;
            // The stored InstanceId is reused only if it is non-empty and still exists. Otherwise,
            // or if Get returns null, a new object is created, and setting ContractId on it leaves
            // the list to be fetched on demand.
            if (!string.IsNullOrEmpty(instanceId) && InstanceExistsCommand.Exists(instanceId))
                result = Get(instanceId);
            if (result == null)
            {
                result = New();
                result.ContractId = contractId;
            }
            return result;
        }

        protected override void SaveToDb()
        {
            // Nothing is written unless this is a commit and the budget list was loaded.
            if (!IsCommitAction || _BudgetBookInfoList == null) return;
            // The budget list is saved as a child update with this object passed in as its parent.
            DataPortal.UpdateChild(_BudgetBookInfoList, this);
            // The list is dropped after saving, so the next read fetches it again from the
            // database.
            _BudgetBookInfoList = null;
        }
    }
}
