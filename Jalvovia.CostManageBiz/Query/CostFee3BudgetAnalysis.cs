/*
 * Builds a per-cost-subject comparison for one project over a date range, with budgeted, planned
 * and actual amounts summed for each subject and loaded as a list of items. Execute runs the fetch
 * through the data portal, using this object as criteria, and replaces the list with a clone of
 * the result. It then copies each old item's Description onto the new item with the same Id.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    [Serializable]
    public partial class CostFee3BudgetAnalysis : SavableReportQueryBiz<CostFee3BudgetAnalysis>
    {
        /// <summary>
        /// Backing store for ObjectList; it stays null until a fetch or Execute sets it.
        /// </summary>
        private CostFee3BudgetList _ObjectList1;

        public override bool Execute()
        {
            // The current list is kept so that user-entered descriptions survive a re-run, because
            // Description is not among the columns read in DataPortal_Fetch.
            CostFee3BudgetList _OrginalList = this.ObjectList;
            // This object is itself the fetch criteria, so its list is dropped before the call and
            // the fetch builds a fresh one.
            if (this.ObjectList != null)
              this.ObjectList = null;

            CostFee3BudgetAnalysis Result = DataPortal.Fetch<CostFee3BudgetAnalysis>(this);
            // The result's list is cloned rather than shared, and it is the cloned items that get
            // their descriptions restored below.
            this.ObjectList = (CostFee3BudgetList)Result.ObjectList.Clone();

            foreach (CostFee3BudgetItem item in this.ObjectList)
            {
                // On a first run there is nothing to restore, so the loop stops at once and every
                // description keeps its default.
                if (_OrginalList == null)
                    break;
                CostFee3BudgetItem findItem;
                // This is a linear search by Id for each new item. For example, an old item with
                // Id A and Description x gives the new item with Id A the Description x, while an
                // Id not found in the old list leaves that item's Description untouched.
                findItem=_OrginalList.Where(p => p.Id == item.Id).Select(p => p).FirstOrDefault();
                if (findItem != null)
                    item.Description = findItem.Description;
            }

            return true;
        }

        public CostFee3BudgetList ObjectList
        {
            get { return _ObjectList1; }
            set { _ObjectList1 = value; }
        }

        #region DataPortal

        /// <summary>
        /// Each of the three union branches fills one money column and zeros the other two:
        /// contract budgets give BudgetMoney, monthly plans give SubjectMoney, and fact inputs give
        /// FactMoney, which adds CalMoney with null counted as 0. Every branch is limited to the
        /// project and to MonthDate between the two dates, and the left join from ywcb_costsubject
        /// keeps subjects that have no amounts.
        /// </summary>
        protected override void DataPortal_Fetch(CostFee3BudgetAnalysis biz)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql =
                    @"  SELECT  [PRJID]  ,[Ja_Id] as Id ,[Ja_Code] as Code ,[Ja_CostSubjectName] as Name ,Ja_CostType as CostType,[ja_CostSubjectType] as SubjectType,Case Ja_Pwbs when null then max(CostCode) else Ja_Pwbs end  as Pwbs,Case ja_Wbs when null then max(CostCode) else Ja_wbs end   as Wbs,    sum(BudgetMoney) as BudgetMoney ,sum(SubjectMoney)as SubjectMoney  ,sum(FactMoney) as FactMoney   from  ywcb_costsubject b  left join   (   SELECT a.[PRJID] ,[CostID] ,[CostCode] ,[CostName],   sum([CostMoney]) as BudgetMoney, 0.00 as SubjectMoney,0.00 as FactMoney   FROM [CB_CostFeeMonthContractBudget] a ,[CB_CostFeeMonthContractBudget_Sub] b    where  a.Id=b.Mid   and a.prjid=@Prjid and [MonthDate] between @BeginDate and @EndDate   group by  a.[PRJID] ,[CostID] ,[CostCode] ,[CostName]   union all     SELECT  a.[PRJID] ,[CostID] ,[CostCode] ,[CostName],     0.00 as BudgetMoney, sum([CostMoney]) as SubjectMoney,0.00 as FactMoney    FROM [CB_CostFeeMonthPlan] a ,[CB_CostFeeMonthPlan_Sub] b     where  a.Id=b.Mid     and a.prjid=@Prjid and [MonthDate] between @BeginDate and @EndDate     group by  a.[PRJID] ,[CostID] ,[CostCode] ,[CostName]    union all   SELECT  a.[PRJID] ,[CostID] ,[CostCode] ,[CostName],   0.00 as BudgetMoney, 0.00 as SubjectMoney,sum([CostMoney] + ISNULL([CalMoney], 0)) as FactMoney    FROM [CB_CostFactFeeInput] a ,[CB_CostFactFeeInput_Sub] b   where  a.Id=b.Mid     and a.prjid=@Prjid and [MonthDate] between @BeginDate and @EndDate    group by  a.[PRJID] ,[CostID] ,[CostCode] ,[CostName]    ) a  on a.CostId=b.Ja_id    group by  [PRJID]  ,[Ja_Id],[Ja_Code]   ,[Ja_CostSubjectName],ja_CostSubjectType,Ja_Pwbs,Ja_wbs,Ja_CostType order by Ja_Code ";
                SqlCommand command = new SqlCommand(sql);
                command.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = biz.PrjId;
                // Dates are passed as yyyy-MM-dd strings and compared with MonthDate by the
                // server; between includes both end dates.
                command.Parameters.Add("@BeginDate", System.Data.SqlDbType.VarChar).Value = biz.Period.BeginDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@EndDate", System.Data.SqlDbType.VarChar).Value = biz.Period.EndDate.ToString("yyyy-MM-dd");
                SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
                CostFee3BudgetList _ObjectList = new CostFee3BudgetList();
                // Change events are off while the list is filled, so no notification fires for
                // each Add; they are switched back on after the loop.
                _ObjectList.RaiseListChangedEvents = false;
                while (reader.Read())
                {
                    CostFee3BudgetItem item = new CostFee3BudgetItem();
                    item.Id = reader.GetString("Id");
                    item.Wbs = reader.GetString("Wbs");
                    item.Pwbs = reader.GetString("Pwbs");
                    item.Code = reader.GetString("Code");
                    item.Name = reader.GetString("Name");
                    item.SubjectType = reader.GetString("SubjectType");
                    // A subject with no matching rows gets null sums, so its money properties keep
                    // their defaults instead of failing on the decimal read.
                    if (!reader.IsDBNull("BudgetMoney")) item.BudgetMoney = (double)reader.GetDecimal("BudgetMoney");
                    if (!reader.IsDBNull("SubjectMoney")) item.SubjectMoney = (double)reader.GetDecimal("SubjectMoney");
                    if (!reader.IsDBNull("FactMoney")) item.FactMoney = (double)reader.GetDecimal("FactMoney");
                    item.CostSubjectType = reader.GetString("CostType");

                    // Rows come from storage, so each item is marked as a child that is not new
                    // before it joins the list.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    _ObjectList.Add(item);

                }
                _ObjectList.RaiseListChangedEvents = true;
                reader.Close();
                // Execute reads the list from the fetched object and clones it.
                this.ObjectList = _ObjectList;
        }

        #endregion

    }
}
