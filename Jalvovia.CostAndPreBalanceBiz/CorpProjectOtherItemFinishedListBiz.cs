/*
 * Holds per-instance finished money entries for the other cost items of one budget, and keeps
 * report and confirm money totals. The fetch lists every item under the budget, adds this
 * instance's report and confirm prices and the confirmed total from other instances, and marks
 * each item new or old depending on whether this instance has a row for it yet. Totals are
 * recalculated after the fetch and on item or list changes. Saving runs Child_Update over the list
 * in a transaction scope. Unlike the CS item list, the entries here are money amounts rather than
 * quantities multiplied by price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Csla.Validation;
using Csla.Core;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;

namespace Jalvovia.CostAndPreBalanceBiz
{

    /// <summary>
    /// 补签证完成工作量
    /// </summary>
    [Serializable]
    public class CorpProjectOtherItemFinishedListBiz : BaseCostListBiz<CorpProjectOtherItemFinishedListBiz, CorpProjectOtherFinishedItem>
    {
        /// <summary>
        /// Total of ReportTotalPrice across all items, maintained by the fetch and by the change
        /// handlers.
        /// </summary>
        private double _ReportMoney;
        /// <summary>
        /// 报审费用
        /// </summary>
        public double ReportMoney
        {
            get { return _ReportMoney; }
        }

        private double _ConfirmMoney;
        /// <summary>
        /// 确认费用
        /// </summary>
        public double ConfirmMoney
        {
            get { return _ConfirmMoney; }
        }




        /// <summary>
        /// Recalculates _Sum, ConfirmMoney and ReportMoney from all items whenever one item
        /// changes.
        /// </summary>
        protected override void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            this._Sum = this.Sum(p => p.ConfirmTotalPrice);


            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Sum(p => p.ReportTotalPrice);

        }


        /// <summary>
        /// Recomputes the totals when items are added or removed, before the event reaches
        /// listeners.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            this._Sum = this.Sum(p => p.ConfirmTotalPrice);


            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Sum(p => p.ReportTotalPrice);
            base.OnListChanged(e);
        }








        /// <summary>
        /// 根据环节编号获取列表
        /// </summary>
        /// <param name="BudgetId">环节编号</param>
        /// <returns></returns>
        public static CorpProjectOtherItemFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId,string instanceId)
        {
            return DataPortal.Fetch<CorpProjectOtherItemFinishedListBiz>(new Criteria2ID(BudgetId,instanceId));
        }



        #region	调用数据库
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Subquery b sums ConfirmTotalPrice per item over the budget's other instances; for
            // example, 120 and 80 from two earlier instances give 200. Subquery c is this
            // instance's own row. Both are left joined, so every item under the budget appears,
            // ordered by code.
            string commandText = @" Select   a.* ,b.ConfirmSumTotalPrice ,c.ReportTotalPrice ,c.ConfirmTotalPrice  from  CB_ProjectOtherItemList a Left Join  " +
                " (  select Id,MId,sum(ConfirmTotalPrice ) as ConfirmSumTotalPrice From CB_PaperOtherItemFinishedList where  MID= @BudgetId and InstanceId <>@InstanceId    group by ID,MID ) b " +
                " On a.Id= b.Id   Left Join  (  select Id,ReportTotalPrice ,ConfirmTotalPrice From CB_PaperOtherItemFinishedList where  MID= @BudgetId and InstanceId=@InstanceId" +
                "   ) c On a.Id=C.Id        where   a.MID= @BudgetId  order by code";
            SqlCommand cmd = new SqlCommand(commandText);
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (var childData = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                this.RaiseListChangedEvents = false;
                while (childData.Read())
                {
                    CorpProjectOtherFinishedItem item = new CorpProjectOtherFinishedItem();
                    item.Id = childData.GetString("Id");
                    item.Code = childData.GetString("Code");
                    item.Name = childData.GetString("Name");
                    item.TotalPrice= (double)childData.GetDecimal("TotalPrice");

                    // A present ReportTotalPrice shows that this instance already has a row for
                    // the item, so it is marked old for an update. Otherwise it is marked new for
                    // an insert.
                    if (!childData.IsDBNull("ReportTotalPrice")) 
                    {
                        item.DoMarkAsOld();
                        item.ReportTotalPrice = (double)childData.GetDecimal("ReportTotalPrice");
                    } else
                        item.DoMarkAsNew();
                    if (!childData.IsDBNull("ConfirmTotalPrice")) 
                        item.ConfirmTotalPrice = (double)childData.GetDecimal("ConfirmTotalPrice");  //这里可能为空，因为可能取不到
                    // Read without a null check, because SafeDataReader yields 0 when no other
                    // instance confirmed the item.
                    item.ConfirmSumTotalPrice = (double)childData.GetDecimal("ConfirmSumTotalPrice");
                    
                    
                    item.Wbs = childData.GetString("Wbs");
                    item.Pwbs= childData.GetString("Pwbs");
                    item.Memo = childData.GetString("Memo");

                    item.DoMarkAsChild();   
                    this.Add(item);
                }
                this.RaiseListChangedEvents = true;
                // Totals are set here because OnListChanged is not reached while
                // RaiseListChangedEvents is off.
                this._Sum = this.Sum(p => p.ConfirmTotalPrice);
                this._ConfirmMoney = this._Sum;
                this._ReportMoney = this.Sum(p => p.ReportTotalPrice);
                childData.Close();
            }

        }
        
        /// <summary>
        /// All child writes run inside one transaction scope, so a failure on any item rolls back
        /// the whole save.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            this.Child_Update(this);
        }

        #endregion//调用数据库





    }
}
