// Used by CorpBudgetBookFinishedInfo: the bill-of-quantities rows of a company budget settlement,
// the bill-of-quantities counterpart of CorpProjectCSItemFinishedListBiz (CB_PaperProjectAmountFinishedList).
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

using Jalvovia.Core;
using Jalvovia.Core.Criteria;

namespace Jalvovia.CostAndPreBalanceBiz
{

    /// <summary>
    /// 补签证完成工作量
    /// </summary>
    [Serializable]
    public class CorpProjectAmountFinishedListBiz : BaseCostListBiz<CorpProjectAmountFinishedListBiz, CorpProjectAmountFinishedItem>
    {
        /// <summary>
        /// A cached sum of ReportTotalPrice. It is refreshed by OnChildChanged, OnListChanged and
        /// the end of DataPortal_Fetch, not worked out on read.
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
        /// Runs when a row's property changes and recomputes both totals over every row; e.g. rows
        /// with ConfirmTotalPrice 10 and 25.5 give _Sum and ConfirmMoney of 35.5.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            this._Sum = this.Sum(p => p.ConfirmTotalPrice);

            
            // ConfirmMoney mirrors _Sum, so both expose the same confirmed figure.
            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Sum(p => p.ReportTotalPrice);
          

            base.OnChildChanged(sender, e);
        }

        
        /// <summary>
        /// Also recomputes on list changes such as adds and removes, before base raises the event,
        /// so listeners read current totals.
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
        public static CorpProjectAmountFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId,string instanceId)
        {
            // Id1 is the budget id matched against MID, and Id2 is the report instance id, as
            // DataPortal_Fetch binds them.
            return DataPortal.Fetch<CorpProjectAmountFinishedListBiz>(new Criteria2ID(BudgetId,instanceId));
        }



        #region	调用数据库
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT JOINs keep every bill-of-quantities line of the budget. b sums the
            // confirmed amount and amount × price over other instances, grouped by Id and MID. c
            // is this instance's saved row for the line, if it has one.
            string commandText = @" Select   a.* ,b.ConfirmSumAmount,b.ConfirmSumTotalPrice ,c.ReportAmount,c.ConfirmAmount from  CB_ProjectAmountList a Left Join  " +
                " (  select Id,MId,sum( ConfirmAmount) as ConfirmSumAmount,sum(ConfirmAmount* Price ) as ConfirmSumTotalPrice From CB_PaperProjectAmountFinishedList where  MID= @BudgetId  and InstanceId <>@InstanceId   group by ID,MID ) b " +
                " On a.Id= b.Id   Left Join  (  select Id,ReportAmount ,ConfirmAmount From CB_PaperProjectAmountFinishedList where  MID= @BudgetId and InstanceId=@InstanceId" +
                "   ) c On a.Id=C.Id        where   a.MID= @BudgetId  order by code";
            SqlCommand cmd = new SqlCommand(commandText);
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (var childData = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // With notifications off, BindingList does not call OnListChanged during the loop,
                // so the totals are computed once after it.
                this.RaiseListChangedEvents = false;
                while (childData.Read())
                {
                    CorpProjectAmountFinishedItem item = new CorpProjectAmountFinishedItem();
                    item.Id = childData.GetString("Id");
                    item.Code = childData.GetString("Code");
                    item.Name = childData.GetString("Name");
                    item.Amount = (double)childData.GetDecimal("Amount");
                    item.Price= (double)childData.GetDecimal("Price");
                    item.TotalPrice= (double)childData.GetDecimal("TotalPrice");
                    // A NULL ReportAmount means this instance has no saved row for the line, so
                    // the item is marked new and will be inserted. Otherwise it is old and will be
                    // updated. E.g. a line settled only in another month has b values but is new
                    // here.
                    if (childData.IsDBNull("ReportAmount"))
                    {
                        item.ReportAmount =  0;
                        item.DoMarkAsNew();
                    }
                    else
                    {
                        item.ReportAmount = (double)childData.GetDecimal("ReportAmount");
                        item.DoMarkAsOld();  //这里插入的行是旧行
                    }
                    
                    // These three are set only when the column has a value; otherwise the item
                    // keeps what a new item holds.
                    if (!childData.IsDBNull("ConfirmAmount")) item.ConfirmAmount = (double)childData.GetDecimal("ConfirmAmount");  //这里可能为空，因为可能取不到
                    if (!childData.IsDBNull("ConfirmSumAmount")) item.ConfirmSumAmount = (double)childData.GetDecimal("ConfirmSumAmount");  //这里可能为空，因为可能取不到
                    if (!childData.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)childData.GetDecimal("ConfirmSumTotalPrice");
                    
                    item.WorkContent = childData.GetString("WorkContent");
                    item.Units = childData.GetString("Units");
                    item.Wbs = childData.GetString("Wbs");
                    item.Pwbs= childData.GetString("Pwbs");
                    item.Memo = childData.GetString("Memo");

                    // Marked child, so it is saved through the list's Child_Update rather than its
                    // own data portal call.
                    item.DoMarkAsChild();   
                    this.Add(item);
                }

                this.RaiseListChangedEvents = true;
                // This is the one computation of the totals for the loaded rows, because
                // OnListChanged did not run while events were off.
                this._Sum = this.Sum(p => p.ConfirmTotalPrice);
                this._ConfirmMoney = this._Sum;
                this._ReportMoney = this.Sum(p => p.ReportTotalPrice);
                childData.Close();
            }

        }

        /// <summary>
        /// All rows save in one transaction scope. Child_Update inserts, updates or deletes each
        /// row by the new/old/deleted state set during the fetch, and passes the list as the parent
        /// argument.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            this.Child_Update(this);
        }

        #endregion//调用数据库





    }
}
