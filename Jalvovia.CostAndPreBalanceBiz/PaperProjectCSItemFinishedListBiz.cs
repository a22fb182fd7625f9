/*
 * Loads, for one activity and one process instance, the lines of CB_PaperProjectCSItemList
 * together with confirmations from other instances and this instance's own saved report and
 * confirmation, and saves the children back in a transaction. The fetch reads each row into a
 * child item and marks it new or old by whether this instance already has a saved row. It then
 * computes the totals directly once the rows are in. ReportMoney and ConfirmMoney stay in step
 * with the children because OnChildChanged and OnListChanged recompute both sums on every change.
 * Saving goes through DataPortal_Update, which calls Child_Update inside one TransactionScope.
 */
using System;
using System.Linq;
using System.Text;
using Csla.Data;
using System.Data.SqlClient;
using Jalvovia.Core.Criteria;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class PaperProjectCSItemFinishedListBiz : BaseCostListBiz<PaperProjectCSItemFinishedListBiz ,PaperProjectCSFinishedItem>
    {

        /// <summary>
        /// Total of ReportTotalPrice over the children; set at the end of the fetch and by both
        /// change handlers.
        /// </summary>
        private double _ReportMoney;
        /// <summary>
        /// Total of ConfirmTotalPrice over the children; every assignment gives it the same value
        /// as _Sum.
        /// </summary>
        private double _ConfirmMoney;

        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {

            Microsoft.Practices.EnterpriseLibrary.Data.Database database = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            // Subquery b sums ConfirmAmount and ConfirmAmount*Price over the activity's other
            // instances, grouped per Id; c picks this instance's own row. The left joins keep
            // every line of the activity, and for a line no other instance confirmed, b's columns
            // are NULL.
            string sql = " Select  "
                       + "  a.* ,b.ConfirmSumAmount,b.ConfirmSumTotalPrice "
                       + " ,c.ReportAmount,c.ConfirmAmount "
                       + "  from  CB_PaperProjectCSItemList a "
                       + " Left Join  "
                       + "  (  select Id,MId,sum( ConfirmAmount) as ConfirmSumAmount,sum(ConfirmAmount* Price ) as ConfirmSumTotalPrice "
                       + "  From CB_PaperProjectCSItemFinishedList "
                       + "    where  MID= @ActivityId  and InstanceId <>@InstanceId "
                       + " group by ID,MID "
                       + " ) b "
                       + " On a.Id= b.Id "
                       + " Left Join  "
                       + " ( "
                       + " select Id,ReportAmount ,ConfirmAmount From CB_PaperProjectCSItemFinishedList "
                       + " where  MID= @ActivityId and InstanceId=@InstanceId "
                       + " ) c "
                       + " On a.Id=C.Id "
                       + "        where  "
                       + "   a.MID= @ActivityId "
                       + " order by code";

            SqlCommand sqlCommand = new SqlCommand(sql);

            sqlCommand.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id1;
            sqlCommand.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = Criteria.Id2;
            SafeDataReader reader = new SafeDataReader(database.ExecuteReader(sqlCommand));
            // Events stay off while rows are added so that each Add does not make OnListChanged
            // recompute the totals row by row.
            RaiseListChangedEvents = false;

            //填充其他消息
            while (reader.Read())
            {
                PaperProjectCSFinishedItem item = new PaperProjectCSFinishedItem();
                item.Id = reader.GetString("Id");
                item.PaperId = reader.GetString("PaperId");
                item.PaperCode = reader.GetString("PaperCode");
                item.PaperName = reader.GetString("PaperName");
                item.PaperChangeNo = reader.GetString("PaperChangeNo");
                item.PaperSection = reader.GetString("PaperSection");
                item.ProjectAmountItemId = reader.GetString("ProjectAmountItemId");
                item.Code = reader.GetString("Code");
                item.Name = reader.GetString("Name");
                item.Amount = (double)reader.GetDecimal("Amount");
                item.Price = (double)reader.GetDecimal("Price");
                item.TotalPrice = (double)reader.GetDecimal("TotalPrice");
                // A NULL ReportAmount means this instance has no saved row, so the item starts at
                // 0 and is marked new; with a value it is marked old.
                if (reader.IsDBNull("ReportAmount"))
                {
                    item.ReportAmount = 0.000;
                    item.DoMarkAsNew();
                }
                else
                {
                    item.ReportAmount = (double)reader.GetDecimal("ReportAmount");
                    item.DoMarkAsOld();
                }
                // NULL columns leave these amounts at the item's initial value.
                if (!reader.IsDBNull("ConfirmAmount")) item.ConfirmAmount = (double)reader.GetDecimal("ConfirmAmount");
                if (!reader.IsDBNull("ConfirmSumAmount")) item.ConfirmSumAmount = (double)reader.GetDecimal("ConfirmSumAmount");
                if (!reader.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)reader.GetDecimal("ConfirmSumTotalPrice");
                item.WorkContent = reader.GetString("WorkContent");
                item.Units = reader.GetString("Units");
                item.Wbs = reader.GetString("Wbs");
                item.Pwbs = reader.GetString("Pwbs");
                item.Memo = reader.GetString("Memo");
                // Marks the item as a child so it is saved through this list's update.
                item.DoMarkAsChild();

                this.Add(item);
            }


            // Setting the flag back raises no event by itself, so the totals are computed here
            // directly instead of through a reset.
            RaiseListChangedEvents = true;
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            reader.Close();
        }

        /// <summary>
        /// TransactionScope makes all writes done by Child_Update commit together, or roll back
        /// together if one of them fails.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            // Hands this list to Child_Update, so the children are written inside the transaction
            // opened by the attribute above.
            Child_Update(this);
        }
        /// <summary>
        /// 上报金额
        /// </summary>
        public double ReportMoney
        {
            get { return _ReportMoney; }
        }
        /// <summary>
        /// 确认金额
        /// </summary>
        public double ConfirmMoney
        {
            get { return _ConfirmMoney; }
        }

        /// <summary>
        /// 子项改变后的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Example: children with ConfirmTotalPrice 80 and 20 give ConfirmMoney 100; the sums
            // run over every child still in the list.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnChildChanged(sender, e);
        }
        /// <summary>
        /// 集合改变后的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnListChanged(e);
        }

    


        /// <summary>
        /// The criteria take activityId first and instanceId second, matching the order in which
        /// DataPortal_Fetch binds Id1 and Id2.
        /// </summary>
        public static PaperProjectCSItemFinishedListBiz GetByActivityIdAndInstanceId(string activityId, string instanceId)
        {
            return DataPortal.Fetch<PaperProjectCSItemFinishedListBiz>(new Criteria2ID(activityId, instanceId));
        }
    }

}
