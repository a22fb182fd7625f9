/*
 * Loads the fee rows of one activity, lets the adjusted total be edited, and writes it back.
 * DataPortal_Fetch reads one row per fee item in Code order and adds each as an existing child.
 * DataPortal_Update writes only dirty items. _Sum holds the total of the items' TotalPrice1 and is
 * exposed by TotalPrice1.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Csla.Core;
using Jalvovia.Core.Criteria;
using Jalvovia.Core;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildProjectTotalFeeListBiz : BaseCostListBiz<BuildProjectTotalFeeListBiz, BudgetFeeItem>
    {
    protected void DataPortal_Fetch(CriteriaActivityId Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // Unlike the amount lists, there is no grouping or join: each
            // CB_PaperProjectTotalFeeList row of the activity becomes one item.
            string cmdText = " Select  * from  CB_PaperProjectTotalFeeList where MID= @ActivityId order by Code   ";



            SqlCommand comm = new SqlCommand(cmdText);
            comm.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(comm));

            this.RaiseListChangedEvents = false;

            while (dr.Read())
            {
                BudgetFeeItem item = new BudgetFeeItem();
                item.Id = dr.GetString("ID");
                item.InstanceId = dr.GetString("InstanceId");
                item.Code = dr.GetString("Code");
                item.Name = dr.GetString("Name");
                // Column TotalPrice1 feeds property TotalPrice, and column TotalPrice2 feeds
                // TotalPrice1. The update writes TotalPrice1 back to TotalPrice2, so the edited
                // value round-trips through the same column.
                item.TotalPrice = (double)dr.GetDecimal("TotalPrice1");
                item.TotalPrice1 = (double)dr.GetDecimal("TotalPrice2");
                item.Wbs = dr.GetString("Wbs");
                item.Pwbs = dr.GetString("Pwbs");
                item.IsCommited = dr.GetBoolean("IsCommited");
                item.DoMarkAsChild();
                item.DoMarkAsOld();
                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            _Sum = (from p in this select p.TotalPrice1).Sum();
            dr.Close();
        }
        /// <summary>
        /// Skips clean items and updates a single row per dirty item, matched on its Id.
        /// </summary>
        protected override void DataPortal_Update()
        {
            foreach (BudgetFeeItem childItem in this)
            {
                if (childItem.IsDirty == false)
                {
                    continue;
                }
                string cmdText = "UPDATE CB_PaperProjectTotalFeeList SET TotalPrice2=@TotalPrice1  WHERE Id =@ID";
                Database db = DatabaseFactory.CreateDatabase("Jalvovia");
               SqlCommand comm = new SqlCommand();
                comm.Parameters.Clear();
                comm.CommandText = cmdText;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = childItem.Id;
                comm.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value =childItem.TotalPrice1;
                db.ExecuteNonQuery(comm);
            }
        }
     

        /// <summary>
        /// Returns the cached _Sum rather than summing on each read.
        /// </summary>
        public double TotalPrice1
        {
            get
            {
                return _Sum;
            }
        }
        /// <summary>
        /// Recomputing before the base call keeps TotalPrice1 current when change events reach
        /// listeners.
        /// </summary>
        protected override void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            _Sum = (from p in this select p.TotalPrice1).Sum(); base.OnChildChanged(sender, e);
        }
        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            _Sum = (from p in this select p.TotalPrice1).Sum(); base.OnListChanged(e);
        }

        /// <summary>
        /// Wraps the activity id as criteria so the data portal calls DataPortal_Fetch.
        /// </summary>
        public static BuildProjectTotalFeeListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<BuildProjectTotalFeeListBiz>(new CriteriaActivityId(activityId));
        }
  
    }
}
