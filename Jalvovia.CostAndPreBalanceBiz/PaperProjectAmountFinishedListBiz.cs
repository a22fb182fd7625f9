/*
 * Builds, for one activity and one process instance, the list of drawing quantity lines with the
 * amounts reported and confirmed so far, and keeps two money totals over it.
 * GetByActivityIdAndInstanceId sends a two-id criteria through DataPortal to DataPortal_Fetch. The
 * fetch reads every CB_PaperProjectAmountList row of the activity, joined to the confirmations of
 * other instances and to this instance's own saved row. Each row becomes a child item, flagged new
 * or old by whether this instance already has a saved row. ReportMoney and ConfirmMoney are
 * recomputed from the children on every child or list change.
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
    /// <summary>
    /// 用于完成确认列表业务对象类
    /// </summary>
    [Serializable]
    public class PaperProjectAmountFinishedListBiz : BaseCostListBiz<PaperProjectAmountFinishedListBiz ,PaperProjectAmountFinishedItem>
    {

        /// <summary>
        /// Sum of the children's ReportTotalPrice, refreshed in OnChildChanged and OnListChanged
        /// and read only through ReportMoney.
        /// </summary>
        private double _ReportMoney;
        /// <summary>
        /// Sum of the children's ConfirmTotalPrice, set by the same two handlers to the value they
        /// store in _Sum.
        /// </summary>
        private double _ConfirmMoney;

        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {

            Microsoft.Practices.EnterpriseLibrary.Data.Database database = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            // Subquery b totals confirmations of the same activity from every other instance, one
            // row per Id: if two other instances confirmed 3 and 2 at price 10, ConfirmSumAmount
            // is 5 and ConfirmSumTotalPrice 50. Subquery c holds only this instance's row. Both
            // are left joins, so lines with no finished rows still appear, with NULLs in those
            // columns.
            string sql = " Select  "
                       + "  a.* ,b.ConfirmSumAmount,b.ConfirmSumTotalPrice "
                       + " ,c.ReportAmount,c.ConfirmAmount "
                       + "  from  CB_PaperProjectAmountList a "
                       + " Left Join  "
                       + "  (  select Id,MId,sum( ConfirmAmount) as ConfirmSumAmount,sum(ConfirmAmount* Price ) as ConfirmSumTotalPrice "
                       + "  From CB_PaperProjectAmountFinishedList "
                       + "    where  MID= @ActivityId  and InstanceId <>@InstanceId "
                       + " group by ID,MID "
                       + " ) b "
                       + " On a.Id= b.Id "
                       + " Left Join  "
                       + " ( "
                       + " select Id,ReportAmount ,ConfirmAmount From CB_PaperProjectAmountFinishedList "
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
            // Turned off so each Add does not fire ListChanged and rerun the totals in
            // OnListChanged once per row.
            RaiseListChangedEvents = false;

            //填充其他消息
            while (reader.Read())
            {
                PaperProjectAmountFinishedItem item = new PaperProjectAmountFinishedItem();
                item.Id = reader.GetString("Id");
                item.PaperId = reader.GetString("PaperId");
                item.PaperCode = reader.GetString("PaperCode");
                item.PaperName = reader.GetString("PaperName");
                item.PaperChangeNo = reader.GetString("PaperChangeNo");
                item.PaperSection = reader.GetString("PaperSection");
                item.ProjectAmountItemId = reader.GetString("ProjectAmountItemId");
                item.Code = reader.GetString("Code");
                item.Name = reader.GetString("Name");
                // SafeDataReader yields zero or an empty string for NULL columns, so these reads
                // do not throw on NULL.
                item.Amount = (double)reader.GetDecimal("Amount");
                item.Price = (double)reader.GetDecimal("Price");
                item.TotalPrice = (double)reader.GetDecimal("TotalPrice");
                // A NULL ReportAmount means subquery c found no row for this instance, so the item
                // starts at 0 and is marked new; otherwise it is marked old, as already stored for
                // this instance.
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
                // When the column is NULL the amount keeps the item's initial value.
                if (!reader.IsDBNull("ConfirmAmount")) item.ConfirmAmount = (double)reader.GetDecimal("ConfirmAmount");
                if (!reader.IsDBNull("ConfirmSumAmount")) item.ConfirmSumAmount = (double)reader.GetDecimal("ConfirmSumAmount");
                if (!reader.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)reader.GetDecimal("ConfirmSumTotalPrice");
                item.WorkContent = reader.GetString("WorkContent");
                item.Units = reader.GetString("Units");
                item.Wbs = reader.GetString("Wbs");
                item.Pwbs = reader.GetString("Pwbs");
                item.Memo = reader.GetString("Memo");
                // One further lookup per row, keyed by ProjectAmountItemId.
                item.SubList = QDResItemList.GetByQDId(item.ProjectAmountItemId);
                // Marks the item as a child so it is handled through this list rather than saved
                // on its own.
                item.DoMarkAsChild();

                this.Add(item);
            }


            // ResetBindings raises one Reset through OnListChanged, which computes ReportMoney and
            // ConfirmMoney once for all loaded rows.
            RaiseListChangedEvents = true;
            ResetBindings();
            reader.Close();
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
            // Example: children with ConfirmTotalPrice 120 and 30 and ReportTotalPrice 100 and 60
            // give ConfirmMoney 150 and ReportMoney 160.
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
        public static PaperProjectAmountFinishedListBiz GetByActivityIdAndInstanceId(string activityId, string instanceId)
        {
            return DataPortal.Fetch<PaperProjectAmountFinishedListBiz>(new Criteria2ID(activityId, instanceId));
        }
    }

}
