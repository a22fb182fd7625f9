// Used by YZContractMonthValueReportInstanceBiz.ActivityInfoList, which Jalvovia.CostAndPreBalanceForm's
// PaperBudgetFinishedModifyCtrl shows: the project's work packages as one month value report sees them:
// drawing budget money, confirmed in other reports, reported and confirmed in this one; saves the four
// settled lists of each package.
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
    [Serializable()]
    public class PaperActivityCostFinishedListBiz : BaseInfoListBiz<PaperActivityCostFinishedListBiz, PaperActivityCostFinishedInfo>, IReportMoney
    {
        /// <summary>
        /// 本期上报产值(顶层工作包合计)
        /// </summary>
        public double ReportMoney
        {
            // Only items with an empty Pwbs (top-level work packages) are summed. Example: top A
            // 500, its child A.1 200, top B 300 gives 800.
            get { return this.Where(p => string.IsNullOrEmpty(p.Pwbs)).Sum(p => p.ReportMoney); }
        }

        public static PaperActivityCostFinishedListBiz GetByBillObject(object billObject)
        {
            // billObject must implement both IPrj and IId; otherwise a cast yields null and this
            // line throws NullReferenceException. Id1 carries the project Id and Id2 the report
            // Id.
            PaperActivityCostFinishedListBiz list = DataPortal.Fetch<PaperActivityCostFinishedListBiz>(new Criteria2ID((billObject as IPrj).PrjId, (billObject as IId).Id));
            list.PrjName = (billObject as IPrj).PrjName;
            // Each item gets the project name, which the query does not return.
            foreach (PaperActivityCostFinishedInfo item in list)
                item.PrjName = list.PrjName;
            return list;
        }

        private void DataPortal_Fetch(Criteria2ID criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // ContractMoney sums the drawing budget fees. FinishedMoney sums amounts confirmed in
            // other reports, while ReportMoney and ConfirmMoney come from this report only. Rows
            // are ordered by WBS.
            SqlCommand cmd = new SqlCommand(
                "SELECT a.AC_ID AS Id, a.AC_Code AS Code, a.AC_Name AS Name, a.AC_WBS AS Wbs, a.AC_PWBS AS Pwbs, "
                + " (SELECT SUM(t.TotalPrice) FROM CB_PaperProjectTotalFeeList t WHERE t.MID=a.AC_ID) AS ContractMoney, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.AC_ID AND f.InstanceId<>@InstanceId) AS FinishedMoney, "
                + " (SELECT SUM(f.ReportTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.AC_ID AND f.InstanceId=@InstanceId) AS ReportMoney, "
                + " (SELECT SUM(f.ConfirmTotalPrice) FROM CB_PaperProjectTotalFeeFinishedList f WHERE f.MID=a.AC_ID AND f.InstanceId=@InstanceId) AS ConfirmMoney "
                + " FROM Xm_ActivityClass a WHERE a.AC_PrjID=@PrjId ORDER BY a.AC_WBS");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = criteria.Id2;
            PrjId = criteria.Id1;
            // List change events are suppressed while rows are added, so one load does not raise
            // one event per row.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    PaperActivityCostFinishedInfo item = new PaperActivityCostFinishedInfo();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.PrjId = criteria.Id1;
                    item.InstanceId = criteria.Id2;
                    // The backing fields are set directly instead of through the setters, so
                    // loading does not mark items changed. NULL sums read as 0 through
                    // SafeDataReader.
                    item._ContractMoney = (double)dr.GetDecimal("ContractMoney");
                    item._TotalFinishedMoney = (double)dr.GetDecimal("FinishedMoney");
                    item._ReportMoney = (double)dr.GetDecimal("ReportMoney");
                    item._ConfirmMoney = (double)dr.GetDecimal("ConfirmMoney");
                    // Marked as existing, unchanged children, so a save does not treat the fetched
                    // items as new.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// All items' lists are saved in one TransactionScope; a failure in any list rolls back the
        /// lists of every package.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // 每个工作包的四张结算明细以工作包本身(工作包Id、项目、产值月报Id)为父保存；未加载的为空表
            foreach (PaperActivityCostFinishedInfo item in this)
            {
                DataPortal.UpdateChild(item.ProjectTotalFeeList, item);
                DataPortal.UpdateChild(item.ProjectAmountList, item);
                DataPortal.UpdateChild(item.ProjectCSList, item);
                DataPortal.UpdateChild(item.ProjectOtherList, item);
                // An item is marked clean only after all four of its lists have been saved.
                item.DoMarkClean();
            }
        }
    }
}
