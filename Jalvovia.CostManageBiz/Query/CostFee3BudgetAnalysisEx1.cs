/*
 * Loads the same budget, plan and actual sums per cost subject as the single-project query, but
 * adds up the amounts of the chosen project and every project beneath it in the department wbs
 * tree. Execute clears the current list, fetches through the data portal with this object as
 * criteria, and keeps a clone of the result. No descriptions are carried over from the earlier
 * list.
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
    [Serializable]//这是用来计算本项目与其下级项目的合计数，不更新在数据库中 ,查询语句不分项目wbs统计
    public partial class CostFee3BudgetAnalysisEx1 : SavableReportQueryBiz<CostFee3BudgetAnalysisEx1>
    {
        /// <summary>
        /// Backing store for ObjectList; it stays null until a fetch or Execute sets it.
        /// </summary>
        private CostFee3BudgetList _ObjectList1;

        public override bool Execute()
        {
            // This object is passed as the fetch criteria, so its old list is dropped first and is
            // not kept for later use.
            if (this.ObjectList != null)
                this.ObjectList = null;

            CostFee3BudgetAnalysisEx1 Result = DataPortal.Fetch<CostFee3BudgetAnalysisEx1>(this);
            // The fetched list is cloned, so the list held here is independent of the fetched
            // object.
            this.ObjectList = (CostFee3BudgetList)Result.ObjectList.Clone();

            return true;
        }

        public CostFee3BudgetList ObjectList
        {
            get { return _ObjectList1; }
            set { _ObjectList1 = value; }
        }

        #region DataPortal

        protected override void DataPortal_Fetch(CostFee3BudgetAnalysisEx1 biz)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql =
                    @"  SELECT  [Ja_Id] as Id ,[Ja_Code] as Code ,[Ja_CostSubjectName] as Name ,[ja_CostSubjectType] as SubjectType,Case Ja_Pwbs when null then max(CostCode) else Ja_Pwbs end  as Pwbs,Case ja_Wbs when null then max(CostCode) else Ja_wbs end   as Wbs,    sum(BudgetMoney) as BudgetMoney ,sum(SubjectMoney)as SubjectMoney  ,sum(FactMoney) as FactMoney   from  ywcb_costsubject b  left join   (   SELECT [CostID] ,[CostCode] ,[CostName],   sum([CostMoney]) as BudgetMoney, 0.00 as SubjectMoney,0.00 as FactMoney   FROM [CB_CostFeeMonthContractBudget] a ,[CB_CostFeeMonthContractBudget_Sub] b    where  a.Id=b.Mid and [MonthDate] between @BeginDate and @EndDate   and a.prjid in   ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@PrjId) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))   group by  [CostID] ,[CostCode] ,[CostName]   union all     SELECT  [CostID] ,[CostCode] ,[CostName],     0.00 as BudgetMoney, sum([CostMoney]) as SubjectMoney,0.00 as FactMoney    FROM [CB_CostFeeMonthPlan] a ,[CB_CostFeeMonthPlan_Sub] b     where  a.Id=b.Mid  and [MonthDate] between @BeginDate and @EndDate    and a.prjid in   ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@PrjId) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))    group by  [CostID] ,[CostCode] ,[CostName]    union all   SELECT  [CostID] ,[CostCode] ,[CostName],   0.00 as BudgetMoney, 0.00 as SubjectMoney,sum([CostMoney] + ISNULL(CalMoney, 0)) as FactMoney    FROM [CB_CostFactFeeInput] a ,[CB_CostFactFeeInput_Sub] b   where  a.Id=b.Mid and [MonthDate] between @BeginDate and @EndDate     and a.prjid in   ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@PrjId) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))   group by [CostID] ,[CostCode] ,[CostName]    ) a  on a.CostId=b.Ja_id    group by  [Ja_Id],[Ja_Code]   ,[Ja_CostSubjectName],ja_CostSubjectType,Ja_Pwbs,Ja_wbs order by Ja_Code ";
                SqlCommand command = new SqlCommand(sql);
                command.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = biz.PrjId;
                // Dates are passed as yyyy-MM-dd strings and compared with MonthDate by the
                // server; between includes both end dates.
                command.Parameters.Add("@BeginDate", System.Data.SqlDbType.VarChar).Value = biz.Period.BeginDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@EndDate", System.Data.SqlDbType.VarChar).Value = biz.Period.EndDate.ToString("yyyy-MM-dd");
                SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
                CostFee3BudgetList _ObjectList = new CostFee3BudgetList();
                // Change events are off while the list is filled and are switched back on after
                // the loop, so no notification fires for each Add.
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
                    // Subjects with no amounts in any included project get null sums, so their
                    // money properties keep their defaults.
                    if (!reader.IsDBNull("BudgetMoney")) item.BudgetMoney = (double)reader.GetDecimal("BudgetMoney");
                    if (!reader.IsDBNull("SubjectMoney")) item.SubjectMoney = (double)reader.GetDecimal("SubjectMoney");
                    if (!reader.IsDBNull("FactMoney")) item.FactMoney = (double)reader.GetDecimal("FactMoney");


                    // CostType is not selected in this query, so CostSubjectType stays unset on
                    // these items; each item is then marked as a loaded child rather than a new
                    // one.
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
