/*
 * Loads the total fee lines of one activity for one process instance and saves the children in a
 * transaction. Each line carries its contract money, the totals confirmed by other instances, and
 * this instance's own reported and confirmed totals. Unlike the quantity lists, it reads money
 * totals directly rather than amounts and prices. After loading, an explicit Reset through
 * OnListChanged computes ReportMoney and ConfirmMoney, and the same sums rerun on every child or
 * list change.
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
    public class PaperProjectTotalFeeFinishedListBiz : BaseCostListBiz<PaperProjectTotalFeeFinishedListBiz ,PaperTotalFeeFinishedItem>
    {

        /// <summary>
        /// Sum of the children's ReportTotalPrice, refreshed by both change handlers.
        /// </summary>
        private double _ReportMoney;
        /// <summary>
        /// Sum of the children's ConfirmTotalPrice, set by both handlers to the value they store in
        /// _Sum.
        /// </summary>
        private double _ConfirmMoney;

        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {

            Microsoft.Practices.EnterpriseLibrary.Data.Database database = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            // Subquery a sums TotalPrice per Id, Code, Name and Memo, so two list rows sharing
            // those values at 100 and 50 become one line with ContractMoney 150. Subquery b sums
            // ConfirmTotalPrice from other instances, and c is this instance's finished row,
            // joined on Id and instance; ReportTotalPrice and ConfirmTotalPrice come from c.
            string sql = " Select "
                         + " a.Id,a.Code,a.Name,a.Memo,ContractMoney,ConfirmSumTotalPrice,ReportTotalPrice, "
                         + "  ConfirmTotalPrice "
                         + "  From "
                         + "   ( select Id ,MId, Code, Name, Memo, Sum( TotalPrice) as ContractMoney From "
                         + "    CB_PaperProjectTotalFeeList where MId =@ActivityId Group by Id ,MId, Code, Name, Memo) a "
                         + "    Left Join "
                         + "    (Select Id  ,sum( ConfirmTotalPrice) as ConfirmSumTotalPrice From "
                         + "    CB_PaperProjectTotalFeeFinishedList "
                         + "   where MId =@ActivityId and InstanceId <>@InstanceId Group by Id  ) b on a.Id= b.Id "
                         + "    Left join  "
                         + "    CB_PaperProjectTotalFeeFinishedList c "
                         + "  On a.Id =c.Id and C.InstanceId =@InstanceId "
                         + " where a.MID= @ActivityId "
                         + "  order by a.code ";

            SqlCommand sqlCommand = new SqlCommand(sql);

            sqlCommand.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id1;
            sqlCommand.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = Criteria.Id2;
            SafeDataReader reader = new SafeDataReader(database.ExecuteReader(sqlCommand));
            RaiseListChangedEvents = false;

            //填充其他消息
            while (reader.Read())
            {

                PaperTotalFeeFinishedItem item = new PaperTotalFeeFinishedItem();
                item.Id = reader.GetString("Id");
                item.Code = reader.GetString("Code");
                item.Name = reader.GetString("Name");
                // The line's TotalPrice is the grouped contract money from subquery a, not a
                // single list row's price.
                item.TotalPrice = (double)reader.GetDecimal("ContractMoney");
                if (!reader.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)reader.GetDecimal("ConfirmSumTotalPrice");
                if (!reader.IsDBNull("ReportTotalPrice")) item.ReportTotalPrice = (double)reader.GetDecimal("ReportTotalPrice");
                // The item ends marked old when this instance already has a confirmed total, and
                // new otherwise.
                if (!reader.IsDBNull("ConfirmTotalPrice"))
                {
                    item.ConfirmTotalPrice = (double)reader.GetDecimal("ConfirmTotalPrice");
                    item.DoMarkAsNew();
                    item.DoMarkAsOld();
                }
                else
                {
                    item.DoMarkAsNew();
                }
                item.Memo = reader.GetString("Memo");
                item.DoMarkAsChild();

                this.Add(item);
            }

            RaiseListChangedEvents = true;
            // Setting the flag back raises nothing by itself, so a Reset is passed to
            // OnListChanged, which computes both totals and notifies listeners once.
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1));
            reader.Close();
        }

        /// <summary>
        /// TransactionScope makes every child write done by Child_Update commit together or roll
        /// back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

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
            // Example: ConfirmTotalPrice 70 and 30 with ReportTotalPrice 90 and 40 give
            // ConfirmMoney 100 and ReportMoney 130.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnListChanged(e);
        }

    


        /// <summary>
        /// The criteria take activityId first and instanceId second, matching the order in which
        /// DataPortal_Fetch binds Id1 and Id2.
        /// </summary>
        public static PaperProjectTotalFeeFinishedListBiz GetByActivityIdAndInstanceId(string activityId, string instanceId)
        {
            return DataPortal.Fetch<PaperProjectTotalFeeFinishedListBiz>(new Criteria2ID(activityId, instanceId));
        }
    }

}
