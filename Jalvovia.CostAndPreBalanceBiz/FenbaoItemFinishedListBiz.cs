/*
 * Loads the subcontract list items of one contract and activity for a single workflow instance.
 * Each item gets the reported and approved quantities stored for that instance, and the approved
 * quantities summed over the activity's other instances. GetByInstance packs the three ids into a
 * Criteria3Id, and the data portal passes it to DataPortal_Fetch. The list caches ConfirmMoney
 * (also in _Sum) and ReportMoney as sums of the items' approved and reported money. These are
 * refreshed after loading and on each child or list change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Core;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 分包项目单位工程完成情况用清单
    /// </summary>
    [Serializable()]
    public class FenbaoItemFinishedListBiz : BaseCostListBiz<FenbaoItemFinishedListBiz, FenbaoItemFinishedInfo>, IReportMoney, IConfirmMoney
    {
        double _ReportMoney;
        double _ConfirmMoney;
        /// <summary>
        /// 上报
        /// </summary>
        public double ReportMoney { get { return _ReportMoney; } }
        /// <summary>
        /// 最终核定
        /// </summary>
        public double ConfirmMoney { get { return _ConfirmMoney; } }
        /// <summary>
        /// 上报金额计算函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            // Recomputed before the base call raises events, so listeners see current totals.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// This covers additions and removals, which arrive as list changes rather than child
        /// changes.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnListChanged(e);
        }

        /// <summary>
        /// 按合同查询
        /// </summary>
        /// <param name="contractId">合同Id</param>
        /// <returns></returns>
        public static FenbaoItemFinishedListBiz GetByContract(string contractId)
        {
            // The contract id alone is passed as the fetch criterion.
            return DataPortal.Fetch<FenbaoItemFinishedListBiz>(contractId);
        }

        public static FenbaoItemFinishedListBiz GetByInstance(string contractId, string activityId, string instanceId)
        {
            // Argument order matters: Fetch reads Id1 as the contract, Id2 as the activity and Id3
            // as the instance.
            return DataPortal.Fetch<FenbaoItemFinishedListBiz>(new Core.Criteria.Criteria3Id(contractId, activityId, instanceId));
        }

        protected void DataPortal_Fetch(Core.Criteria.Criteria3Id Criteria)
        {
            #region SQL
            // b sums approved quantities per item over rows of this activity in other instances. c
            // takes this instance's own reported and approved row. Items are limited to the
            // activity and the contract and ordered by TimeDate.
            string strSql = @"select a.*  ,b.TotalFinishedAmount,c.ReportAmount,c.ConfirmAmount from
    CB_FenbaoItemList a
   left join
   ( Select  Id  ,sum( ConfirmAmount) as TotalFinishedAmount
    from 
     CB_FenbaoItemFinishedList where Mid=@ActivityId and InstanceId <>@InstanceId  group by Id )
     b On a.Id=b.Id
    left  join 
    ( select Id ,  ReportAmount   , ConfirmAmount  from CB_FenbaoItemFinishedList where   InstanceId =@InstanceId ) c on a.Id =c.Id      
    
   
      where a.Mid =@ActivityId and  a.ContractId=@ContractId order by TimeDate asc ";
            #endregion
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmdselect = new SqlCommand
            {
                CommandText = strSql
            };
            cmdselect.Parameters.Add("@ContractId", System.Data.SqlDbType.VarChar).Value = Criteria.Id1;
            cmdselect.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id2;
            // Id3 appears twice in the query: it is excluded from b and required in c.
            cmdselect.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = Criteria.Id3;
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmdselect));
            // Events are off while loading so the totals are not recomputed on every Add.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                FenbaoItemFinishedInfo myChild = new FenbaoItemFinishedInfo();
                myChild.Id = dr.GetString("Id");
                myChild.ResId = dr.GetString("ResId");
                myChild.ResType = dr.GetString("ResType");
                myChild.Name = dr.GetString("Name");
                myChild.Code = dr.GetString("Code");
                myChild.Price = (double)dr.GetDecimal("Price");
                myChild.Units = dr.GetString("Units");
                myChild.WorkContent = dr.GetString("WorkContent");
                myChild.Memo = dr.GetString("Memo");
                if (!dr.IsDBNull("Amount")) myChild.Amount = (double)dr.GetDecimal("Amount");
                if (!dr.IsDBNull("Price")) myChild.Price = (double)dr.GetDecimal("Price");           
                // A null reported amount means this instance has no stored row, so the item is
                // marked new. Otherwise it is marked old.
                if (dr.IsDBNull("ReportAmount"))
                {
                    myChild.ReportAmount = 0;
                    myChild.DoMarkAsNew();
                }
                else
                {
                    myChild.ReportAmount = (double)dr.GetDecimal("ReportAmount");
                    myChild.DoMarkAsOld();
                }
                // Left at the item's initial value when this instance has no approved amount.
                if (!dr.IsDBNull("ConfirmAmount")) myChild.ConfirmAmount = (double)dr.GetDecimal("ConfirmAmount");
                // Excludes the current instance. For example, if other instances approved 30 and
                // 20, the value is 50.
                if (!dr.IsDBNull("TotalFinishedAmount")) myChild.TotalFinishedAmount = (double)dr.GetDecimal("TotalFinishedAmount");
                myChild.DoMarkAsChild();
                base.Add(myChild);
            }
            this.RaiseListChangedEvents = true;
            // Totals are computed once here, because no list events fired during the loop.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            dr.Close();
        }
    }
}
