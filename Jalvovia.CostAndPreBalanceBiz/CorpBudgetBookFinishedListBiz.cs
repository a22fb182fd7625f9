// Used by YZContractMonthValueReportInstanceBizEx.BudgetBookFinishedList, which Jalvovia.CostAndPreBalanceForm's
// PaperBudgetFinishedModifyCtrlEx2 shows: the contract's budgets as one company month value report sees them:
// contract money, confirmed in other reports, reported and confirmed in this one (CB_PaperProjectTotalFeeFinishedList,
// where the Corp* lists of CorpBudgetBookFinishedInfo settle); saves the four settled lists of each budget.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Holds a contract's budget rows for one month value report instance. Each row carries its
    /// contract money and three sums taken from CB_PaperProjectTotalFeeFinishedList. Saving the
    /// list writes only each row's four child settlement lists, never the budget rows themselves.
    /// </summary>
    [Serializable()]
    public class CorpBudgetBookFinishedListBiz : BaseInfoListBiz<CorpBudgetBookFinishedListBiz, CorpBudgetBookFinishedInfo>, IReportMoney
    {
        /// <summary>
        /// 本期上报产值(顶层预算合计)
        /// </summary>
        public double ReportMoney
        {
            // Only rows whose Pwbs is null or empty are added, so nested rows are not counted
            // again; e.g. a root row reporting 100 and a row under it reporting 40 give 100, not
            // 140.
            get { return this.Where(p => string.IsNullOrEmpty(p.Pwbs)).Sum(p => p.ReportMoney); }
        }

        /// <summary>
        /// billObject must implement IContract, IId and IPrj; if it lacks one, the 'as' cast yields
        /// null and the property access throws. The contract id becomes Id1 and the report's own Id
        /// becomes Id2, which is the order DataPortal_Fetch reads them in.
        /// </summary>
        public static CorpBudgetBookFinishedListBiz GetByBillObject(object billObject)
        {
            CorpBudgetBookFinishedListBiz list = DataPortal.Fetch<CorpBudgetBookFinishedListBiz>(new Criteria2ID((billObject as IContract).ContractId, (billObject as IId).Id));
            // The query does not return project id or name, so they are taken from the bill and
            // copied onto every fetched item.
            list.PrjId = (billObject as IPrj).PrjId;
            list.PrjName = (billObject as IPrj).PrjName;
            foreach (CorpBudgetBookFinishedInfo item in list)
            {
                item.PrjId = list.PrjId;
                item.PrjName = list.PrjName;
            }
            return list;
        }

        /// <summary>
        /// 合同的预算树(没有 Wbs 的行是预算所占的签证，不是预算节点)
        /// </summary>
        private void DataPortal_Fetch(Criteria2ID criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Each budget row gets three correlated sums: FinishedMoney over confirmed totals of
            // other instances, and ReportMoney and ConfirmMoney for this instance. Rows with empty
            // or NULL Wbs fail the <> '' test and are dropped; ORDER BY Wbs yields tree order.
            SqlCommand cmd = new SqlCommand(
                "SELECT a.Id, a.Code, a.Name, a.Wbs, a.Pwbs, a.Flag, a.Money, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.Id AND f.InstanceId<>@InstanceId) AS FinishedMoney, "
                + " (SELECT SUM(f.ReportTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.Id AND f.InstanceId=@InstanceId) AS ReportMoney, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.Id AND f.InstanceId=@InstanceId) AS ConfirmMoney "
                + " FROM CB_BudgetBook a WHERE a.ContractId=@ContractId AND a.Wbs<>'' ORDER BY a.Wbs");
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = criteria.Id2;
            // Notifications are off while loading, so no list-changed handler runs for each Add.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    CorpBudgetBookFinishedInfo item = new CorpBudgetBookFinishedInfo();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.Flag = dr.GetInt32("Flag");
                    item.InstanceId = criteria.Id2;
                    // SafeDataReader reads a NULL decimal as 0, so a budget with no settled rows
                    // gets 0 for each sum instead of throwing.
                    item._ContractMoney = (double)dr.GetDecimal("Money");
                    item._TotalFinishedMoney = (double)dr.GetDecimal("FinishedMoney");
                    item._ReportMoney = (double)dr.GetDecimal("ReportMoney");
                    item._ConfirmMoney = (double)dr.GetDecimal("ConfirmMoney");
                    // Marked child, old and clean so a loaded row counts as an existing, unchanged
                    // record.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // 每个预算的四张结算明细以预算本身(预算Id、项目、产值月报Id)为父保存；未加载的为空表
            foreach (CorpBudgetBookFinishedInfo item in this)
            {
                // Each child list is updated with the budget item as the parent argument, so it
                // saves under that budget and instance.
                DataPortal.UpdateChild(item.ProjectTotalFeeList, item);
                DataPortal.UpdateChild(item.ProjectAmountList, item);
                DataPortal.UpdateChild(item.ProjectCSList, item);
                DataPortal.UpdateChild(item.ProjectOtherList, item);
                // Clears the row's own dirty flag once its four lists are saved.
                item.DoMarkClean();
            }
        }
    }
}
