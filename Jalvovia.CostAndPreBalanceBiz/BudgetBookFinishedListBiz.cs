// Used by YZContractMonthBalanceInstanceBiz: the contract's budgets as seen by one month balance:
// contract money, confirmed before this balance, reported and confirmed in it; saves the four settled lists of
// each budget.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Budget rows of one contract as seen from one balance instance. Each row is fetched with four
    /// money figures, and saving pushes each row's four settled lists as its children.
    /// </summary>
    [Serializable()]
    public class BudgetBookFinishedListBiz : BaseInfoListBiz<BudgetBookFinishedListBiz, BudgetBookFinishedInfo>
    {
        public double ReportMoney
        {
            // Only rows with an empty Pwbs count. Example: top rows reporting 200 and 50 and a
            // child reporting 30 give 250.
            get { return this.Where(p => string.IsNullOrEmpty(p.Pwbs)).Sum(p => p.ReportMoney); }
        }

        public double ConfirmMoney
        {
            get { return this.Where(p => string.IsNullOrEmpty(p.Pwbs)).Sum(p => p.ConfirmMoney); }
        }

        /// <summary>
        /// Marked Serializable because it travels through the data portal to DataPortal_Fetch.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            public string ContractId;
            public string InstanceId;
            public string PrjId;
            public string PrjName;
        }

        public static BudgetBookFinishedListBiz GetByBillObject(object billObject)
        {
            // billObject must implement IContract, IId and IPrj; otherwise an as-cast yields null
            // and reading its member throws a NullReferenceException.
            return DataPortal.Fetch<BudgetBookFinishedListBiz>(new Criteria
            {
                ContractId = (billObject as IContract).ContractId,
                InstanceId = (billObject as IId).Id,
                PrjId = (billObject as IPrj).PrjId,
                PrjName = (billObject as IPrj).PrjName
            });
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            PrjId = criteria.PrjId;
            PrjName = criteria.PrjName;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // FinishedMoney sums the confirmed totals of every other instance of the budget,
            // earlier or later, while ReportMoney and ConfirmMoney cover only this instance.
            // Example: 100 confirmed in another balance and 40 here give FinishedMoney 100 and
            // ConfirmMoney 40.
            SqlCommand cmd = new SqlCommand(
                "SELECT a.Id, a.Code, a.Name, a.Wbs, a.Pwbs, a.Flag, a.Money, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_ProjectTotalFeeFinishedList f WHERE f.MId=a.Id AND f.InstanceId<>@InstanceId) AS FinishedMoney, "
                + " (SELECT SUM(f.ReportTotalPrice) FROM CB_ProjectTotalFeeFinishedList f WHERE f.MId=a.Id AND f.InstanceId=@InstanceId) AS ReportMoney, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_ProjectTotalFeeFinishedList f WHERE f.MId=a.Id AND f.InstanceId=@InstanceId) AS ConfirmMoney "
                + " FROM CB_BudgetBook a WHERE a.ContractId=@ContractId ORDER BY a.Wbs");
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = criteria.ContractId;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = criteria.InstanceId;
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    BudgetBookFinishedInfo item = new BudgetBookFinishedInfo();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.Flag = dr.GetInt32("Flag");
                    item.PrjId = criteria.PrjId;
                    item.PrjName = criteria.PrjName;
                    item.InstanceId = criteria.InstanceId;
                    // A budget with no finished rows gets NULL sums, which SafeDataReader returns
                    // as 0. The backing fields are written directly, so loading raises no property
                    // change.
                    item._ContractMoney = (double)dr.GetDecimal("Money");
                    item._TotalFinishedMoney = (double)dr.GetDecimal("FinishedMoney");
                    item._ReportMoney = (double)dr.GetDecimal("ReportMoney");
                    item._ConfirmMoney = (double)dr.GetDecimal("ConfirmMoney");
                    // Marked child, old and clean, so the fetched rows start unchanged and are
                    // owned by this list.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// All four lists of every budget are written in one TransactionScope, so a failure in any
        /// of them rolls back the whole save.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // 每个预算的四张结算明细以预算本身(预算Id、项目、结算实例Id)为父保存；
            // 未改动的预算，其明细在保存前已被置空
            foreach (BudgetBookFinishedInfo item in this)
            {
                if (item.ProjectTotalFeeList != null) DataPortal.UpdateChild(item.ProjectTotalFeeList, item);
                if (item.ProjectAmountList != null) DataPortal.UpdateChild(item.ProjectAmountList, item);
                if (item.ProjectCSList != null) DataPortal.UpdateChild(item.ProjectCSList, item);
                if (item.ProjectOtherList != null) DataPortal.UpdateChild(item.ProjectOtherList, item);
                // Each row is cleaned after its lists are saved, so it no longer reads as changed.
                item.DoMarkClean();
            }
        }
    }
}
