// Used by BuildRationInfo and FenbaoItemInfoEx: the resources of one ration or subcontract
// item (CB_BuildBudgetRationResList rows whose MID is its Id); saved through its owner.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildBudgetRationResListBiz : BaseCostListBiz<BuildBudgetRationResListBiz, BuildRationResInfo>
    {
        public double TotalPrice
        {
            // Adds up each row's stored TotalPrice rather than recomputing Amount × Price. An
            // empty list gives 0.
            get { return this.Sum(p => p.TotalPrice); }
        }

        public static BuildBudgetRationResListBiz GetById(string id)
        {
            // The id is wrapped in SingleCriteria so that DataPortal routes the fetch to the
            // DataPortal_Fetch overload below.
            return DataPortal.Fetch<BuildBudgetRationResListBiz>(new SingleCriteria<BuildBudgetRationResListBiz, string>(id));
        }

        protected void DataPortal_Fetch(SingleCriteria<BuildBudgetRationResListBiz, string> criteria)
        {
            MId = criteria.Value;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT * FROM CB_BuildBudgetRationResList WHERE MID=@MID ORDER BY Code");
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = criteria.Value;
            // Row-by-row ListChanged events are switched off during the load and switched back on
            // after the reader is closed.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    BuildRationResInfo item = new BuildRationResInfo();
                    item.Id = dr.GetString("ID");
                    item.ResId = dr.GetString("ResId");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Units = dr.GetString("Units");
                    // Decimal columns are converted to double. SafeDataReader returns 0 for NULL
                    // amounts and "" for NULL strings.
                    item.Amount = (double)dr.GetDecimal("Amount");
                    item.Price = (double)dr.GetDecimal("Price");
                    item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    item.Flag = dr.GetInt32("Flag");
                    item.FlagName = dr.GetString("FlagName");
                    item.Memo = dr.GetString("Memo");
                    // Each row is marked as a child, old and clean, so saving the owner treats it
                    // as an existing unchanged row instead of inserting it.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
