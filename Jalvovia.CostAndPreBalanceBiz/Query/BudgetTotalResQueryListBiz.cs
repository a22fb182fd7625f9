// Used by BudgetBookInfo, ActivityCostInfo and PaperActivityCostFinishedInfo: the resources that a
// budget or an activity needs, summed from the cost-subject details of its bill rows, as ActivityResTotalQueryListBiz sums them.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Resource totals for one budget or one activity. Both factory methods run the same query and
    /// differ only in which tables and which key column it uses.
    /// </summary>
    [Serializable()]
    public class BudgetTotalResQueryListBiz : CustomCodeList<BudgetTotalResQueryListBiz, GeneralResInfo>
    {
        /// <summary>
        /// Criteria is serializable so that DataPortal can carry it. ByActivity selects the drawing
        /// tables.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            public string Id;
            public bool ByActivity;
        }

        public static BudgetTotalResQueryListBiz GetByBudgetId(string budgetId)
        {
            return DataPortal.Fetch<BudgetTotalResQueryListBiz>(new Criteria { Id = budgetId, ByActivity = false });
        }

        public static BudgetTotalResQueryListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<BudgetTotalResQueryListBiz>(new Criteria { Id = activityId, ByActivity = true });
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            // 合同预算取清单与措施项目；施工图预算(工作包)取其图纸工程量
            string amountTable = criteria.ByActivity ? "CB_PaperProjectAmountList" : "CB_ProjectAmountList";
            string csTable = criteria.ByActivity ? "CB_PaperProjectCSItemList" : "CB_ProjectCSItemList";
            // Both halves of the union join on this key. In activity mode, both drawing tables
            // must therefore have a ProjectAmountItemId column; otherwise b.Id is used.
            string itemKey = criteria.ByActivity ? "b.ProjectAmountItemId" : "b.Id";
            // Each bill or measure row b links to its cost-subject rows c and their detail rows d.
            // A detail's Amount and TotalPrice are multiplied by b.Amount: a row quantity of 10
            // with a detail of Amount 0.5 and TotalPrice 20 gives Amount 5 and TotalPrice 200.
            string part = " Select d.ResId as Id, d.ResType, d.Code, d.Name, d.Units, d.MatType as Type, d.WorkType, b.Amount*d.Amount as Amount, b.Amount*d.TotalPrice as TotalPrice "
                + " from {0} b join CB_BuildBudgetCostSubjectFeeList c on " + itemKey + "=c.MID join CB_BuildBudgetFeeDetailList d on c.Id=d.MID where b.MId=@Id ";
            // union all keeps the rows of both halves, and the outer group sums them per resource.
            // A resource appearing in two rows with 5 and 3 units ends as one line of 8, ordered
            // by ResType and then Code.
            string sql = " select Id, ResType, Code, Name, Units, Type, WorkType, sum(Amount) as Amount, sum(TotalPrice) as TotalPrice from ("
                + string.Format(part, amountTable) + " union all " + string.Format(part, csTable)
                + " ) e group by Id, ResType, Code, Name, Units, Type, WorkType order by ResType, Code";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Id;
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    GeneralResInfo item = new GeneralResInfo();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.ResType = dr.GetString("ResType");
                    item.WorkType = dr.GetString("WorkType");
                    item.Units = dr.GetString("Units");
                    item.Type = dr.GetString("Type");
                    // Rounding happens after the SQL sum: Amount to 4 places and TotalPrice to 2.
                    item.Amount = Math.Round((double)dr.GetDecimal("Amount"), 4);
                    item.TotalPrice = Math.Round((double)dr.GetDecimal("TotalPrice"), 2);
                    item.DoMarkAsChild();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
