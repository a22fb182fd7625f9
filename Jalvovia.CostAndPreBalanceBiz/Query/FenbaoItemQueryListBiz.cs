// Used by the subcontract detail list's "add from budget" dialogs: the labour or
// professional subcontract items that the project's drawing budgets hold (drawing quantities times the
// budget's fee details of that work type), summed per resource.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Read-only list that DataPortal_Fetch fills once, with one row per resource and per code,
    /// name, units and work content found in the project's budget fee details of the chosen work
    /// type.
    /// </summary>
    [Serializable]
    public class FenbaoItemQueryListBiz : ReadOnlyListBase<FenbaoItemQueryListBiz, FenbaoItemInfo>
    {
        /// <summary>
        /// Carries both filter keys to DataPortal_Fetch. The data portal picks that method by the
        /// Criteria parameter type.
        /// </summary>
        [Serializable]
        private class Criteria
        {
            public string PrjId;
            public string WorkType;
        }

        /// <summary>
        /// workType: 劳务分包 or 专业分包
        /// </summary>
        public static FenbaoItemQueryListBiz GetByPrjId(string prjId, string workType)
        {
            Criteria c = new Criteria();
            c.PrjId = prjId;
            c.WorkType = workType;
            return DataPortal.Fetch<FenbaoItemQueryListBiz>(c);
        }

        /// <summary>
        /// Protected so that instances come only through GetByPrjId and the data portal.
        /// </summary>
        protected FenbaoItemQueryListBiz()
        {
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Subquery a totals the drawing quantities per ProjectAmountItemId from the bill item
            // table and the measure item table. UNION ALL keeps both rows when an id occurs in
            // both. Each total then multiplies the Amount of every fee detail under the matching
            // cost subject. Example: a drawing quantity of 10 and a detail with Amount 0.5 and
            // Price 200 add 5 to Amount and 1000 to TotalPrice of that resource's group.
            string sql = "SELECT c.ResId, c.Code, c.Name, c.Units, c.WorkContent, SUM(c.Amount * a.Amount) AS Amount, "
                + " SUM(c.Amount * a.Amount * c.Price) AS TotalPrice "
                + " FROM (SELECT ProjectAmountItemId, SUM(Amount) AS Amount FROM CB_PaperProjectAmountList WHERE PRJID=@PrjId GROUP BY ProjectAmountItemId "
                + " UNION ALL SELECT ProjectAmountItemId, SUM(Amount) AS Amount FROM CB_PaperProjectCSItemList WHERE PRJID=@PrjId GROUP BY ProjectAmountItemId) a, "
                + " CB_BuildBudgetCostSubjectFeeList b, CB_BuildBudgetFeeDetailList c "
                + " WHERE a.ProjectAmountItemId=b.Mid AND b.Id=c.Mid AND c.WorkType=@WorkType "
                + " GROUP BY c.ResId, c.Code, c.Name, c.Units, c.WorkContent ORDER BY c.Code";
            SqlCommand command = new SqlCommand(sql);
            command.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.PrjId;
            command.Parameters.Add("@WorkType", SqlDbType.VarChar).Value = criteria.WorkType;
            // The list has to be writable while Add runs, and it is locked again after the reader
            // is used up.
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    FenbaoItemInfo info = new FenbaoItemInfo();
                    // Grouped rows have no key of their own, so each fetch hands out new Guids,
                    // and the same resource gets a different Id every time.
                    info.Id = Guid.NewGuid().ToString();
                    info.ResId = dr.GetString("ResId");
                    info.Code = dr.GetString("Code");
                    info.Name = dr.GetString("Name");
                    info.Units = dr.GetString("Units");
                    info.WorkContent = dr.GetString("WorkContent");
                    info.Amount = (double)dr.GetDecimal("Amount");
                    info.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    // Price is the average unit price, TotalPrice / Amount, so 1000 / 5 gives 200.
                    // A zero Amount yields 0 rather than the NaN or infinity that double division
                    // would give.
                    info.Price = info.Amount == 0 ? 0 : info.TotalPrice / info.Amount;
                    Add(info);
                }
            }
            IsReadOnly = true;
        }
    }
}
