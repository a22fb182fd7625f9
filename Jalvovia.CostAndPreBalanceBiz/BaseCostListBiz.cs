/*
 * Four CSLA editable lists each load the cost rows of one budget for one instance and keep running
 * report and confirm totals for those rows. A static GetByBudgetIdAndInstanceId call goes through
 * DataPortal.Fetch to DataPortal_Fetch. That query joins the budget's list table with sums of
 * confirmed figures from the budget's other instances, and with the record of the requested
 * instance. Each row becomes a child item marked new or old, depending on whether the requested
 * instance already has a record for it. The inherited _Sum and the class's _ConfirmMoney and
 * _ReportMoney are recomputed whenever a child or the list changes, and once after loading,
 * because change events are switched off while rows are added. Three of the lists save their
 * children inside one transaction scope.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using System.Data;
using Jalvovia.BizSelect;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    ///  项目总预算费用
    /// </summary>
    [Serializable]
    public class ProjectTotalFeeFinishedListBiz : BaseCostListBiz<ProjectTotalFeeFinishedListBiz, TotalFeeFinishedItem>
    {
        /// <summary>
        /// Both totals are set only by the recompute steps in the change handlers and in the fetch.
        /// _ConfirmMoney always equals _Sum after each recompute.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;

        /// <summary>
        /// Read-only views of the totals; callers cannot set them, so they only move when the list
        /// or a child changes or after a fetch.
        /// </summary>
        public double ReportMoney { get { return _ReportMoney; } }
        public double ConfirmMoney { get { return _ConfirmMoney; } }

        /// <summary>
        /// 重写OnChildChanged事件
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Totals are recomputed before the base call so that handlers of the child-changed
            // event raised by the base class read up-to-date ReportMoney and ConfirmMoney values.
            // An empty list gives 0 for all three, since summing no items yields 0.
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// 重写OnListChanged事件
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Catches items being added, removed or replaced. It is not reached while
            // RaiseListChangedEvents is false during the fetch.
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnListChanged(e);
        }

        /// <summary>
        /// 根据预算对应的Id取列表
        /// </summary>
        /// <param name="budgetId">预算Id</param>
        /// <returns>列表</returns>
        public static ProjectTotalFeeFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId,string instanceId)
        {
            // Id1 of the criteria carries the budget id and Id2 the instance id. DataPortal_Fetch
            // binds them to @BudgetId and @InstanceId in that order, so swapping the arguments
            // swaps their roles in the query.
            return DataPortal.Fetch<ProjectTotalFeeFinishedListBiz>(new Criteria2ID(BudgetId, instanceId));
        }

        /// <summary>
        /// The data portal calls this for a Criteria2ID fetch. It fills the list from one query and
        /// leaves the totals computed.
        /// </summary>
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            // The connection named "Jalvovia" is resolved from configuration by the Enterprise
            // Library database factory.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            // Sub-query a groups the budget's fee rows by Id and sums TotalPrice as ContractMoney.
            // Sub-query b sums ConfirmTotalPrice over finished records of every other instance,
            // and c is the requested instance's own finished record. Example: an Id with
            // ConfirmTotalPrice 100 in instance X and 50 in instance Y, fetched for Y, gives
            // ConfirmSumTotalPrice 100 and ConfirmTotalPrice 50; fetched for a third instance, it
            // gives 150 and null.
            string sql = @" Select  a.Id,a.Code,a.Name,a.Memo,ContractMoney,ConfirmSumTotalPrice,ReportTotalPrice,  ConfirmTotalPrice   From    ( select Id ,MId, Code, Name, Memo, Sum( TotalPrice) as ContractMoney From     CB_ProjectTotalFeeList where MId =@BudgetId  Group by Id ,MId, Code, Name, Memo) a     Left Join     (Select Id  ,sum( ConfirmTotalPrice) as ConfirmSumTotalPrice From  CB_ProjectTotalFeeFinishedList    where MId =@BudgetId  and InstanceId <>@InstanceId Group by Id  ) b on a.Id= b.Id     Left join        CB_ProjectTotalFeeFinishedList c   On a.Id =c.Id and C.InstanceId =@InstanceId    where a.MID= @BudgetId   order by a.code ";
            cmd.CommandText = sql;

            // Each parameter name appears several times in the query, but one parameter per name
            // covers every occurrence.
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (IDataReader Reader = db.ExecuteReader(cmd))
            {
                SafeDataReader dr = new SafeDataReader(Reader);
                // Without this, every Add would raise a list change and re-sum the whole list,
                // once per loaded row.
                RaiseListChangedEvents = false;
                while (dr.Read())
                {
                    TotalFeeFinishedItem item = new TotalFeeFinishedItem();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    // SQL decimal values are converted to double to fit the item properties.
                    item.TotalPrice = (double)dr.GetDecimal("ContractMoney");
                    // The null checks keep the item's own default when a left join finds nothing.
                    // An Id with no record in any other instance gives a null ConfirmSumTotalPrice
                    // here.
                    if (!dr.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)dr.GetDecimal("ConfirmSumTotalPrice");
                    if (!dr.IsDBNull("ReportTotalPrice")) item.ReportTotalPrice = (double)dr.GetDecimal("ReportTotalPrice");
                    // A null ConfirmTotalPrice means the requested instance has no record for this
                    // Id yet, so the item stays new.
                    if (dr.IsDBNull("ConfirmTotalPrice"))
                    {
                        item.DoMarkAsNew();
                    }
                    else
                    {
                        item.ConfirmTotalPrice = (double)dr.GetDecimal("ConfirmTotalPrice");
                        // Marked new and then old, so the item ends in the old state, matching a
                        // record that already exists for this instance.
                        item.DoMarkAsNew();
                        item.DoMarkAsOld();
                    }
                    item.Memo = dr.GetString("Memo");
                    // The item is marked as a child of this list before being added, so it is
                    // saved through the list.
                    item.DoMarkAsChild();
                    Add(item);
                }
                // Turning events back on does not raise a change by itself, so the totals are
                // summed here once for the loaded rows.
                RaiseListChangedEvents = true;
                _Sum = this.Sum(p => p.ConfirmTotalPrice);
                _ConfirmMoney = _Sum;
                _ReportMoney = this.Sum(p => p.ReportTotalPrice);
                // The reader is closed here, and the using block disposes the underlying reader
                // afterwards.
                dr.Close();
            }
        }

        /// <summary>
        /// All child updates run inside one TransactionScope, so if any child's save throws, none
        /// of them is committed.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // Child_Update saves each child and passes this list along as the parameter that each
            // child's update receives.
            Child_Update(this);
        }
    }

    /// <summary>
    ///  项目工程量
    /// </summary>
    [Serializable]
    public class ProjectAmountFinishedListBiz : BaseCostListBiz<ProjectAmountFinishedListBiz, ProjectAmountFinishedItem>
    {
        /// <summary>
        /// Same totals as the fee list, refreshed at the same points.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;

        public double ReportMoney { get { return _ReportMoney; } }
        public double ConfirmMoney { get { return _ConfirmMoney; } }

        /// <summary>
        /// 重写OnChildChanged事件
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// 重写OnListChanged事件
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnListChanged(e);
        }

        /// <summary>
        /// 根据预算对应的Id取列表
        /// </summary>
        /// <param name="budgetId">预算Id</param>
        /// <returns>列表</returns>
        public static ProjectAmountFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId, string instanceId)
        {
            return DataPortal.Fetch<ProjectAmountFinishedListBiz>(new Criteria2ID(BudgetId, instanceId));
        }

        /// <summary>
        /// Follows the same flow as the fee fetch, but works in quantities: each row carries the
        /// budgeted amount, price and total, plus confirmed amounts.
        /// </summary>
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // a.* returns every column of the budget's amount list, including the Amount, Price,
            // TotalPrice and text columns read below. Sub-query b sums ConfirmAmount, and
            // ConfirmAmount times Price, over other instances' finished records: two such records
            // with amounts 2 and 3 at price 10 give ConfirmSumAmount 5 and ConfirmSumTotalPrice
            // 50. Sub-query c carries the requested instance's ReportAmount and ConfirmAmount.
            string sql = @" Select   a.* ,b.ConfirmSumAmount,b.ConfirmSumTotalPrice ,c.ReportAmount,c.ConfirmAmount from  CB_ProjectAmountList a Left Join   (  select Id,MId,sum( ConfirmAmount) as ConfirmSumAmount,sum(ConfirmAmount* Price ) as ConfirmSumTotalPrice From CB_ProjectAmountFinishedList where  MID= @BudgetId  and InstanceId <>@InstanceId   group by ID,MID ) b  On a.Id= b.Id Left Join  (  select Id,ReportAmount ,ConfirmAmount From CB_ProjectAmountFinishedList where  MID= @BudgetId and InstanceId=@InstanceId   ) c On a.Id=C.Id        where   a.MID= @BudgetId  order by code";
            cmd.CommandText = sql;
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (IDataReader Reader = db.ExecuteReader(cmd))
            {
                SafeDataReader dr = new SafeDataReader(Reader);
                RaiseListChangedEvents = false;
                while (dr.Read())
                {
                    ProjectAmountFinishedItem item = new ProjectAmountFinishedItem();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Amount = (double)dr.GetDecimal("Amount");
                    item.Price = (double)dr.GetDecimal("Price");
                    item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    // ReportAmount alone decides whether the requested instance already has a
                    // record. Null gives a new item with ReportAmount 0, and a value gives an old
                    // item.
                    if (dr.IsDBNull("ReportAmount"))
                    {
                        item.ReportAmount = 0;
                        item.DoMarkAsNew();
                    }
                    else
                    {
                        item.ReportAmount = (double)dr.GetDecimal("ReportAmount");
                        item.DoMarkAsOld();
                    }
                    // These left-join columns are null when no matching record exists, so the item
                    // keeps its default for them.
                    if (!dr.IsDBNull("ConfirmAmount")) item.ConfirmAmount = (double)dr.GetDecimal("ConfirmAmount");
                    if (!dr.IsDBNull("ConfirmSumAmount")) item.ConfirmSumAmount = (double)dr.GetDecimal("ConfirmSumAmount");
                    if (!dr.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)dr.GetDecimal("ConfirmSumTotalPrice");
                    // SafeDataReader returns a default value instead of throwing when these text
                    // columns are null.
                    item.WorkContent = dr.GetString("WorkContent");
                    item.Units = dr.GetString("Units");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.Memo = dr.GetString("Memo");
                    item.DoMarkAsChild();
                    Add(item);
                }
                // The totals are summed once here for the loaded rows. With no rows, all three are
                // 0.
                RaiseListChangedEvents = true;
                _Sum = this.Sum(p => p.ConfirmTotalPrice);
                _ConfirmMoney = _Sum;
                _ReportMoney = this.Sum(p => p.ReportTotalPrice);
                dr.Close();
            }
        }
    }
    /// <summary>
    /// 项目材料项目列表
    /// </summary>
    [Serializable]
    public class ProjectCSItemFinishedListBiz : BaseCostListBiz<ProjectCSItemFinishedListBiz, ProjectCSFinishedItem>
    {
        /// <summary>
        /// Same totals as the other lists, refreshed at the same points.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;

        public double ReportMoney { get { return _ReportMoney; } }
        public double ConfirmMoney { get { return _ConfirmMoney; } }

        /// <summary>
        /// 重写OnChildChanged事件
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// 重写OnListChanged事件
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnListChanged(e);
        }

        /// <summary>
        /// 根据预算对应的Id取列表
        /// </summary>
        /// <param name="budgetId">预算Id</param>
        /// <returns>列表</returns>
        public static ProjectCSItemFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId, string instanceId)
        {
            return DataPortal.Fetch<ProjectCSItemFinishedListBiz>(new Criteria2ID(BudgetId, instanceId));
        }

        /// <summary>
        /// Mirrors the amount fetch, against the CS item list table and its finished-records table.
        /// </summary>
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // Sub-query b aggregates confirmed amounts and money from other instances, and c gives
            // this instance's report and confirm amounts, exactly as in the amount list.
            string sql = @" Select   a.* ,b.ConfirmSumAmount,b.ConfirmSumTotalPrice ,c.ReportAmount,c.ConfirmAmount from  CB_ProjectCSItemList a Left Join   (  select Id,MId,sum( ConfirmAmount) as ConfirmSumAmount,sum(ConfirmAmount* Price ) as ConfirmSumTotalPrice From CB_ProjectCSItemFinishedList where  MID= @BudgetId  and InstanceId <>@InstanceId   group by ID,MID ) b  On a.Id= b.Id Left Join  (  select Id,ReportAmount ,ConfirmAmount From CB_ProjectCSItemFinishedList where  MID= @BudgetId and InstanceId=@InstanceId   ) c On a.Id=C.Id        where   a.MID= @BudgetId  order by code";
            cmd.CommandText = sql;
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (IDataReader Reader = db.ExecuteReader(cmd))
            {
                SafeDataReader dr = new SafeDataReader(Reader);
                RaiseListChangedEvents = false;
                while (dr.Read())
                {
                    ProjectCSFinishedItem item = new ProjectCSFinishedItem();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Amount = (double)dr.GetDecimal("Amount");
                    item.Price = (double)dr.GetDecimal("Price");
                    item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    // As in the amount list, a null ReportAmount means no record exists for this
                    // instance, so the item is new with ReportAmount 0.
                    if (dr.IsDBNull("ReportAmount"))
                    {
                        item.ReportAmount = 0;
                        item.DoMarkAsNew();
                    }
                    else
                    {
                        item.ReportAmount = (double)dr.GetDecimal("ReportAmount");
                        item.DoMarkAsOld();
                    }

                    // Left-join columns that are null leave the item's defaults untouched.
                    if (!dr.IsDBNull("ConfirmAmount")) item.ConfirmAmount = (double)dr.GetDecimal("ConfirmAmount");
                    if (!dr.IsDBNull("ConfirmSumAmount")) item.ConfirmSumAmount = (double)dr.GetDecimal("ConfirmSumAmount");
                    if (!dr.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)dr.GetDecimal("ConfirmSumTotalPrice");
                    item.WorkContent = dr.GetString("WorkContent");
                    item.Units = dr.GetString("Units");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.Memo = dr.GetString("Memo");
                    item.DoMarkAsChild();
                    Add(item);
                }
                // Totals are computed once after loading, since events were off while rows were
                // added.
                RaiseListChangedEvents = true;
                _Sum = this.Sum(p => p.ConfirmTotalPrice);
                _ConfirmMoney = _Sum;
                _ReportMoney = this.Sum(p => p.ReportTotalPrice);
                dr.Close();
            }
        }

        /// <summary>
        /// Child saves share one transaction scope; a failure in any child rolls back all of them.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            Child_Update(this);
        }
    }
    /// <summary>
    /// 项目其它成本项目列表
    /// </summary>
    [Serializable]
    public class ProjectOtherItemFinishedListBiz : BaseCostListBiz<ProjectOtherItemFinishedListBiz, ProjectOtherFinishedItem>
    {
        /// <summary>
        /// Same totals as the other lists, refreshed at the same points.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;

        public double ReportMoney { get { return _ReportMoney; } }
        public double ConfirmMoney { get { return _ConfirmMoney; } }

        /// <summary>
        /// 重写OnChildChanged事件
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// 重写OnListChanged事件
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnListChanged(e);
        }

        /// <summary>
        /// 根据预算对应的Id取列表
        /// </summary>
        /// <param name="budgetId">预算Id</param>
        /// <returns>列表</returns>
        public static ProjectOtherItemFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId, string instanceId)
        {
            return DataPortal.Fetch<ProjectOtherItemFinishedListBiz>(new Criteria2ID(BudgetId, instanceId));
        }

        /// <summary>
        /// Works in money only: there are no amount or price columns, just budgeted, reported and
        /// confirmed totals per row.
        /// </summary>
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            // Sub-query b sums ConfirmTotalPrice over other instances' finished records, and c
            // gives this instance's ReportTotalPrice and ConfirmTotalPrice. For example, other
            // instances confirming 30 and 20 give ConfirmSumTotalPrice 50.
            string sql = @" Select   a.* ,b.ConfirmSumTotalPrice ,c.ReportTotalPrice ,c.ConfirmTotalPrice  from  CB_ProjectOtherItemList a Left Join   (  select Id,MId,sum(ConfirmTotalPrice ) as ConfirmSumTotalPrice From CB_ProjectOtherItemFinishedList where  MID= @BudgetId and InstanceId <>@InstanceId    group by ID,MID ) b  On a.Id= b.Id Left Join  (  select Id,ReportTotalPrice ,ConfirmTotalPrice From CB_ProjectOtherItemFinishedList where  MID= @BudgetId and InstanceId=@InstanceId   ) c On a.Id=C.Id        where   a.MID= @BudgetId  order by code";
            cmd.CommandText = sql;
            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (IDataReader Reader = db.ExecuteReader(cmd))
            {
                SafeDataReader dr = new SafeDataReader(Reader);
                RaiseListChangedEvents = false;
                while (dr.Read())
                {
                    ProjectOtherFinishedItem item = new ProjectOtherFinishedItem();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    // ReportTotalPrice decides the state here: a value means the requested
                    // instance has a record, so the item is old; null leaves it new.
                    if (!dr.IsDBNull("ReportTotalPrice"))
                    {
                        item.DoMarkAsOld();
                        item.ReportTotalPrice = (double)dr.GetDecimal("ReportTotalPrice");
                    }
                    else
                        item.DoMarkAsNew();

                    if (!dr.IsDBNull("ConfirmTotalPrice")) item.ConfirmTotalPrice = (double)dr.GetDecimal("ConfirmTotalPrice");
                    // There is no null check: when no other instance has a record, the left join
                    // gives null, which SafeDataReader reads as 0.
                    item.ConfirmSumTotalPrice = (double)dr.GetDecimal("ConfirmSumTotalPrice");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    item.Memo = dr.GetString("Memo");
                    item.DoMarkAsChild();
                    Add(item);
                }
                // Events come back on and the totals are summed once for all loaded rows.
                RaiseListChangedEvents = true;
                _Sum = this.Sum(p => p.ConfirmTotalPrice);
                _ConfirmMoney = _Sum;
                _ReportMoney = this.Sum(p => p.ReportTotalPrice);
                dr.Close();
            }
        }

        /// <summary>
        /// Child saves share one transaction scope, so either every changed item is written or none
        /// is.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            Child_Update(this);
        }
    }
}
