// Used by the select dialogs of the drawing budget: the 其他项 of a project's budget books
// that a drawing budget picks from, each with its remaining quantity and price.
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
    /// Read-only list of other items from every budget book of one project. Other items carry only
    /// amounts of money, so no used quantity is queried.
    /// </summary>
    [Serializable]
    public class ProjectOtherItemListQueryListBiz : ReadOnlyListBase<ProjectOtherItemListQueryListBiz, ProjectOtherSubjectQueryItem>
    {
        /// <summary>
        /// Runs a new query on every call.
        /// </summary>
        public static ProjectOtherItemListQueryListBiz GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<ProjectOtherItemListQueryListBiz>(new SingleCriteria<ProjectOtherItemListQueryListBiz, string>(prjId));
        }

        protected ProjectOtherItemListQueryListBiz()
        {
        }

        /// <summary>
        /// Other items come back in Wbs order, each with its used price totals.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<ProjectOtherItemListQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Usage comes from CB_PaperOtherItemList and is grouped by OtherItemId instead of
            // ProjectAmountItemId. It sums only TotalPrice and the cast TotalPrice1, with ISNULL
            // giving 0 for unused items.
            SqlCommand command = new SqlCommand("SELECT a.*, b.Name AS BudgetName, ISNULL(p.UsedTotalPrice,0) AS UsedTotalPrice, ISNULL(p.UsedTotalPrice1,0) AS UsedTotalPrice1 FROM CB_ProjectOtherItemList a INNER JOIN CB_BudgetBook b ON a.MID = b.ID LEFT JOIN (SELECT OtherItemId AS ItemId, SUM(TotalPrice) AS UsedTotalPrice, SUM(CAST(TotalPrice1 AS DECIMAL(18,4))) AS UsedTotalPrice1 FROM CB_PaperOtherItemList GROUP BY OtherItemId) p ON p.ItemId = a.ID WHERE b.PRJID = @PrjId ORDER BY a.Wbs");
            command.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.Value;
            // Writable only during the fill loop.
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                    Add(ProjectOtherSubjectQueryItem.Get(dr));
            }
            IsReadOnly = true;
        }
    }
}
