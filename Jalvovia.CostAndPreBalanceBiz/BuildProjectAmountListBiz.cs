/*
 * Loads the amount items of one activity's paper cost list, lets the caller change the adjusted
 * price, and writes that price back. GetByActivityId goes through the CSLA data portal to
 * DataPortal_Fetch, which joins grouped paper rows to the item table and adds children marked as
 * existing. Saving the list calls DataPortal_Update, which writes only dirty children. _Sum holds
 * the total of every item's TotalPrice1, is rebuilt after loading and on each list or child
 * change, and is exposed by TotalPrice1.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Csla.Core;
using Jalvovia.Core;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using Jalvovia.Core.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildProjectAmountListBiz : BaseCostListBiz<BuildProjectAmountListBiz, ProjectAmountItem>
    {

        /// <summary>
        /// The inner query groups this activity's paper rows by item id, summing amount and keeping
        /// the largest Price2; the join keeps only groups whose id exists in CB_ProjectAmountList.
        /// Example: paper rows (A, 2, null) and (A, 3, 12) become one row A with Amount 5 and
        /// Price2 12.
        /// </summary>
        protected virtual void DataPortal_Fetch(CriteriaActivityId Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string cmdText = @"  SELECT a. [ID]       ,b.[PRJID]       ,b.[PRJName]       ,b.[InstanceId]        ,b.[Code]        ,b.[Name]        ,b.[Units]       ,a.[Amount]       ,a.[Price2]        ,b.[Price]       ,b.[Price1]        ,b.[ProjectDescript]        ,b.[WorkContent]        ,b.[Wbs]        ,b.[Pwbs]        ,b.[IsCommited]        ,b.[Memo]        ,b.[Flag]        FROM              ( select  [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2 from [CB_PaperProjectAmountList] where Mid=@Activity  group by [ProjectAmountItemId])         a ,                  [CB_ProjectAmountList] b    where  a.Id=b.Id   ";



            SqlCommand comm = new SqlCommand(cmdText);
            comm.Parameters.Add("@Activity", SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(comm));

            // Suppressing list events while loading avoids recomputing _Sum for every added row.
            // _Sum is computed once after loading finishes.
            this.RaiseListChangedEvents = false;

            while (dr.Read())
            {
                ProjectAmountItem item = new ProjectAmountItem();
                item.Id = dr.GetString("ID");
                item.InstanceId = dr.GetString("InstanceId");
                item.Code = dr.GetString("Code");
                item.Name = dr.GetString("Name");
                // Names cross here: property Price is read from column Price1, and property Price2
                // from column Price.
                item.Amount=(double )dr.GetDecimal("Amount");
                item.Price = (double)dr.GetDecimal("Price1");
                item.Price2 = (double)dr.GetDecimal("Price");
                item.Units = dr.GetString("Units");
                item.ProjectDescript = dr.GetString("ProjectDescript");
                item.WorkContent = dr.GetString("WorkContent");
                item.Wbs = dr.GetString("Wbs");
                item.Pwbs = dr.GetString("Pwbs");
                item.Flag = dr.GetInt32("Flag");
                item.IsCommited = dr.GetBoolean("IsCommited");
                item.Memo = dr.GetString("Memo");

                // Marking the item as an existing child makes a later save update it rather than
                // insert it.
                item.DoMarkAsChild();
                item.DoMarkAsOld();
                // SafeDataReader turns database nulls into defaults, so GetDecimal alone would
                // return 0 here. IsDBNull is what detects a missing price, and MAX is null only
                // when every grouped row lacks Price2. The dirty mark comes after DoMarkAsOld, so
                // the next save writes the base price to the paper rows.
                if (dr.IsDBNull("Price2") == true)  //说明更新不存在的
                {
                    item.Price1 = (double)dr.GetDecimal("Price");
                    item.DoMarkDirty();
                }
                else
                    item.Price1 =(double )dr.GetDecimal("Price2");
                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            // Turning events back on raises no reset event, so the total is summed explicitly
            // here; an empty result gives 0.
            _Sum = (from p in this select p.TotalPrice1).Sum();
            dr.Close();


        }
        /// <summary>
        /// Clean items are skipped. A dirty item's Price1 goes into Price2 of every
        /// CB_PaperProjectAmountList row with that item id. The filter is on item id alone, so rows
        /// under any Mid are written.
        /// </summary>
        protected override void DataPortal_Update()
        {
            foreach (ProjectAmountItem childItem in this)
            {
                if (childItem.IsDirty == false)
                {
                    continue;
                }

                string cmdText = "UPDATE CB_PaperProjectAmountList SET Price2=@Price1  WHERE ProjectAmountItemId =@ID";
                Database db = DatabaseFactory.CreateDatabase("Jalvovia");
                SqlCommand comm = new SqlCommand();
                comm.Parameters.Clear();
                comm.CommandText = cmdText;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = childItem.Id;
                comm.Parameters.Add("@Price1", SqlDbType.Decimal).Value = childItem.Price1;
                db.ExecuteNonQuery(comm);

            }
        }
      
        public double TotalPrice1
        {
            get
            {
                return _Sum;
            }
        }
       

        /// <summary>
        /// Both overrides recompute _Sum before the base raises the event, so handlers already read
        /// the new total. Example: items totalling 10.5 and 4.5 give 15.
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
        /// The criteria type selects the DataPortal_Fetch overload that takes an activity id.
        /// </summary>
        public static BuildProjectAmountListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<BuildProjectAmountListBiz>(new CriteriaActivityId(activityId));
        }
             
    }
}
