// Used by Jalvovia.CostAndPreBalanceForm's PaperProjectAmountListModifyCtrlEx through SelectProjectAmountListDlgEx1Form: the
// bill items of one contract's budget books with what the drawing budgets have not yet taken, each to be ticked (IsSelect).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Copy of a bill item with a selection flag added, which the shared item type has no field
    /// for.
    /// </summary>
    [Serializable]
    public class ProjectAmountSubjectQueryItemEx : ProjectAmountSubjectQueryItem
    {
        /// <summary>
        /// Copies every public property of the base type that has a setter, by reflection. Any
        /// settable property later added to ProjectAmountSubjectQueryItem is carried over with no
        /// change here, and properties without a setter are skipped.
        /// </summary>
        internal ProjectAmountSubjectQueryItemEx(ProjectAmountSubjectQueryItem source)
        {
            foreach (PropertyInfo p in typeof(ProjectAmountSubjectQueryItem).GetProperties())
                if (p.CanWrite)
                    p.SetValue(this, p.GetValue(source, null), null);
        }

        /// <summary>
        /// Starts unselected for each fetched row. It is the only state that is not taken from the
        /// source item.
        /// </summary>
        private bool _IsSelect = false;
        /// <summary>
        /// 选中(加入施工图预算)
        /// </summary>
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }

    [Serializable]
    public class ProjectAmountContractQueryListBiz : ReadOnlyListBase<ProjectAmountContractQueryListBiz, ProjectAmountSubjectQueryItemEx>
    {
        public static ProjectAmountContractQueryListBiz GetByContractId(string contractId)
        {
            return DataPortal.Fetch<ProjectAmountContractQueryListBiz>(new SingleCriteria<ProjectAmountContractQueryListBiz, string>(contractId));
        }

        protected ProjectAmountContractQueryListBiz()
        {
        }

        /// <summary>
        /// Same query as ProjectAmountListQueryListBiz, but bounded by the contract that the budget
        /// books belong to instead of by project. Each row is wrapped so it can be ticked.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<ProjectAmountContractQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT JOIN totals per bill item what drawing quantity rows already point at.
            // ISNULL turns untouched items into 0 used, so their remaining values equal their full
            // values. TotalPrice1 is cast, so each drawing row's TotalPrice1 must be numeric text
            // or null for the query to succeed.
            SqlCommand command = new SqlCommand("SELECT a.*, b.Name AS BudgetName, ISNULL(p.UsedAmount,0) AS UsedAmount, ISNULL(p.UsedTotalPrice,0) AS UsedTotalPrice, ISNULL(p.UsedTotalPrice1,0) AS UsedTotalPrice1 FROM CB_ProjectAmountList a INNER JOIN CB_BudgetBook b ON a.MID = b.ID LEFT JOIN (SELECT ProjectAmountItemId AS ItemId, SUM(Amount) AS UsedAmount, SUM(TotalPrice) AS UsedTotalPrice, SUM(CAST(TotalPrice1 AS DECIMAL(18,4))) AS UsedTotalPrice1 FROM CB_PaperProjectAmountList GROUP BY ProjectAmountItemId) p ON p.ItemId = a.ID WHERE b.ContractId = @ContractId ORDER BY a.Wbs");
            command.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = criteria.Value;
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                    Add(new ProjectAmountSubjectQueryItemEx(ProjectAmountSubjectQueryItem.Get(dr)));
            }
            IsReadOnly = true;
        }
    }
}
