/*
 * Loads the CS items of one activity's paper list with their summed amounts and prices, and writes
 * edited prices back. It follows the same shape as the amount list. GetByActivityId reaches
 * DataPortal_Fetch through the data portal, and items are added as existing children.
 * DataPortal_Update writes only dirty items. _Sum is kept equal to the total of the items'
 * TotalPrice1 after load and on each list or child change.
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
    public class BuildProjectCSItemListBiz : BaseCostListBiz<BuildProjectCSItemListBiz, ProjectCSItem>
    {


        /// <summary>
        /// The query groups this activity's CB_PaperProjectCSItemList rows by item id, with summed
        /// amount and largest Price2, then joins them to CB_ProjectCSItemList on id.
        /// </summary>
        protected virtual void DataPortal_Fetch(CriteriaActivityId Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string cmdText = @"  SELECT a. [ID]       ,b.[PRJID]       ,b.[PRJName]       ,b.[InstanceId]       ,b.[Code]        ,b.[Name]        ,b.[Units]        ,a.[Amount]        ,a.[Price2]        ,b.[Price]        ,b.[Price1]        ,b.[ProjectDescript]        ,b.[WorkContent]        ,b.[Wbs]        ,b.[Pwbs]        ,b.[IsCommited]        ,b.[Memo]        ,b.[Flag]        FROM              ( select   [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2   from [CB_PaperProjectCSItemList] where Mid=@Activity  group by [ProjectAmountItemId])         a  ,                 [CB_ProjectCSItemList] b     where a.Id=b.Id   ";



            SqlCommand comm = new SqlCommand(cmdText);
            comm.Parameters.Add("@Activity", SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(comm));

            this.RaiseListChangedEvents = false;

            while (dr.Read())
            {

                ProjectCSItem item = new ProjectCSItem();
                item.Id = dr.GetString("ID");
                item.InstanceId = dr.GetString("InstanceId");
                item.Code = dr.GetString("Code");
                item.Name = dr.GetString("Name");
                item.Amount = (double)dr.GetDecimal("Amount");
                item.Price = (double)dr.GetDecimal("Price1");
                // Price1 is taken directly from the grouped Price2. If no paper row has a price,
                // SafeDataReader yields 0 and the item stays clean, so nothing is written back for
                // it.
                item.Price1 = (double)dr.GetDecimal("Price2");
                item.Units = dr.GetString("Units");
                item.ProjectDescript = dr.GetString("ProjectDescript");
                item.WorkContent = dr.GetString("WorkContent");
                item.Wbs = dr.GetString("Wbs");
                item.Pwbs = dr.GetString("Pwbs");
                item.Flag = dr.GetInt32("Flag");
                item.IsCommited = dr.GetBoolean("IsCommited");
                item.Memo = dr.GetString("Memo");
                item.DoMarkAsChild();
                item.DoMarkAsOld();
                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            // Events were off during loading, so the total is computed once here; it is 0 for an
            // empty list.
            _Sum = (from p in this select p.TotalPrice1).Sum();
            dr.Close();


        }
        /// <summary>
        /// Runs on save and skips clean items. Each dirty item's Price1 becomes Price2 on every
        /// CB_PaperProjectCSItemList row with that item id, whatever its Mid.
        /// </summary>
        protected override void DataPortal_Update()
        {
            foreach (ProjectCSItem childItem in this)
            {
                if (childItem.IsDirty == false)
                {
                    continue;
                }

                string cmdText = "UPDATE CB_PaperProjectCSItemList SET Price2=@Price1  WHERE ProjectAmountItemId =@ID";
                Database db = DatabaseFactory.CreateDatabase("Jalvovia");
               SqlCommand comm = new SqlCommand();
                comm.Parameters.Clear();
                comm.CommandText = cmdText;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = childItem.Id;
                comm.Parameters.Add("@Price1", SqlDbType.Decimal).Value =childItem.Price1;
                db.ExecuteNonQuery(comm);

            }
        }

        /// <summary>
        /// Both overrides rebuild _Sum before calling the base, so listeners see the updated total.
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
        /// Passes the activity id as criteria; the data portal then runs the matching fetch.
        /// </summary>
        public static BuildProjectCSItemListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<BuildProjectCSItemListBiz>(new CriteriaActivityId(activityId));
        }




    }
}
