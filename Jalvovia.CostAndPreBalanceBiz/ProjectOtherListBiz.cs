// Used by BudgetBookInfo: the contract budget's other fees (CB_ProjectOtherItemList), loaded by budget Id and saved through the budget.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Other fees of one budget, loaded in Wbs order through ProjectOtherItem.GetItem.
    /// </summary>
    [Serializable()]
    public class ProjectOtherListBiz : BaseCostListBiz<ProjectOtherListBiz, ProjectOtherItem>
    {
        public double ContractMoney
        {
            // Unlike ProjectCSListBiz, there is no Flag filter: every row's TotalPrice is summed,
            // and an empty list gives 0.
            get { return this.Sum(p => p.TotalPrice); }
        }

        public double SubjectMoney
        {
            // Sums TotalPrice1 over every row; rows of 30 and 20 give 50.
            get { return this.Sum(p => p.TotalPrice1); }
        }

        public static ProjectOtherListBiz GetByBudgetId(string budgetId)
        {
            return DataPortal.Fetch<ProjectOtherListBiz>(new CriteriaBudgetId(budgetId));
        }

        protected void DataPortal_Fetch(CriteriaBudgetId criteria)
        {
            // The list keeps the budget Id it was loaded for.
            MId = criteria.Id;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT * FROM CB_ProjectOtherItemList WHERE MId=@BudgetId ORDER BY Wbs");
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = criteria.Id;
            // Change notifications are off while one item per reader row is added. They are
            // switched on again after the reader is disposed.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                    Add(ProjectOtherItem.GetItem(dr));
            }
            RaiseListChangedEvents = true;
        }
    }
}
