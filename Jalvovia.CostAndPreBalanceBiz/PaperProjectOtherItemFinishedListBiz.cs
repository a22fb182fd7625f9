/*
 * Loads every other-cost item of one activity together with one workflow instance's reported and
 * confirmed prices, plus the confirmed total that all other instances hold for the same item. The
 * fetch marks each item new or old depending on whether this instance already has a report price,
 * and the transactional update then saves the children according to that state. The report and
 * confirm totals are computed once after loading and again on every child or list change, so
 * ReportMoney and ConfirmMoney follow edits made in the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Core;
using Csla.Security;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class PaperProjectOtherItemFinishedListBiz : BaseCostListBiz<PaperProjectOtherItemFinishedListBiz, PaperProjectOtherFinishedItem>
    {
        /// <summary>
        /// Sum of ReportTotalPrice over all items. It is written only alongside _ConfirmMoney, by
        /// the fetch and the two change handlers.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;
        /// <summary>
        /// 基本查询
        /// </summary>
        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            // Criteria Id1 binds to @ActivityId (MID) and Id2 to @InstanceId. Subquery b sums
            // ConfirmTotalPrice per item across every instance except this one, and c takes this
            // instance's own row. The left joins keep every item of the activity even when neither
            // subquery has a row for it.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string strSql = @" Select   a.* ,b.ConfirmSumTotalPrice ,c.ReportTotalPrice ,c.ConfirmTotalPrice 
 from
   CB_PaperOtherItemList a
Left Join  
( 
 select Id,MId,sum(ConfirmTotalPrice ) as ConfirmSumTotalPrice From CB_PaperOtherItemFinishedList where  MID= @ActivityId and InstanceId <>@InstanceId   
 group by ID,MID
) b

 On a.Id= b.Id
 
Left Join 
 (
 select Id,ReportTotalPrice ,ConfirmTotalPrice From CB_PaperOtherItemFinishedList where  MID= @ActivityId and InstanceId=@InstanceId  
 )

 c On a.Id=C.Id       
 where   a.MID= @ActivityId  order by code";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;

            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            // 设置列表不再响应ListChanged事件
            this.RaiseListChangedEvents = false;

            while (dataReader.Read())
            {
                PaperProjectOtherFinishedItem item = new PaperProjectOtherFinishedItem();
                item.Id = dataReader.GetString("Id");
                item.OtherItemId = dataReader.GetString("OtherItemId");
                item.Code = dataReader.GetString("Code");
                item.Name = dataReader.GetString("Name");
                item.TotalPrice = (double)dataReader.GetDecimal("TotalPrice");
                // A report price from this instance means its row already exists, so the item is
                // marked old and saving updates it. Without one, the item is marked new and saving
                // inserts it.
                if (!dataReader.IsDBNull("ReportTotalPrice"))
                {
                    item.DoMarkAsOld();
                    item.ReportTotalPrice = (double)dataReader.GetDecimal("ReportTotalPrice");
                }
                else
                {
                    item.DoMarkAsNew();
                }
                if (!dataReader.IsDBNull("ConfirmTotalPrice"))
                    item.ConfirmTotalPrice = (double)dataReader.GetDecimal("ConfirmTotalPrice");

                // SafeDataReader yields 0 for a null, so an item that no other instance has
                // confirmed gets ConfirmSumTotalPrice 0.
                item.ConfirmSumTotalPrice = (double)dataReader.GetDecimal("ConfirmSumTotalPrice");

                item.Wbs = dataReader.GetString("Wbs");
                item.Pwbs = dataReader.GetString("Pwbs");
                item.Memo = dataReader.GetString("Memo");

                // 创建对象后，将对象状态设置子对象状态
                item.DoMarkAsChild();

                this.Add(item);
            }

            // 设置列表会继续响应ListChanged事件
            this.RaiseListChangedEvents = true;

            // The Adds above raised no list events, so the totals are built once here. Example:
            // ConfirmTotalPrice values 10, 20 and an unset 0 give _Sum and _ConfirmMoney of 30.
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();

            dataReader.Close();
        }


        /// <summary>
        /// The inherited Child_Update runs inside one TransactionScope, so all child inserts and
        /// updates commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            // 直接调用Child_Update 保存或更新
            this.Child_Update(this);

        }

        public double ReportMoney
        {
            get
            {
                return this._ReportMoney;
            }
        }
        public double ConfirmMoney
        {
            get
            {
                return this._ConfirmMoney;
            }
        }

        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Recomputes the same three totals as the fetch whenever a child property changes.
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
        }
        
        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = this._Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
           // The totals are refreshed before the base call, so list-change subscribers read the
           // new sums.
           base.OnListChanged(e);
        }

        #region 工厂方法

        /// <summary>
        /// DataPortal.Fetch routes the Criteria2ID to the DataPortal_Fetch above.
        /// </summary>
        public static PaperProjectOtherItemFinishedListBiz GetByActivityIdAndInstanceId(string activityId, string instanceId)
        {
            return DataPortal.Fetch<PaperProjectOtherItemFinishedListBiz>(new Criteria2ID(activityId, instanceId));
        }


        #endregion

    }
}
