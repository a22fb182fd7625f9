/*
 * Loads a contract's subcontract list items, each paired with the sum of its approved quantities
 * from the finished-quantity table, for the final completion figures. Both the reported and
 * approved quantities of each item are set to that sum. The list caches ConfirmMoney (also kept in
 * _Sum) and ReportMoney as sums of the items' approved and reported money. These are recomputed at
 * the end of the fetch and again on every child or list change.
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
    /// 分包项目单位工程最终完成情况用清单
    /// </summary>
    [Serializable()]
    public class FenbaoItemFinalFinishedListBiz : BaseCostListBiz<FenbaoItemFinalFinishedListBiz, FenbaoItemFinalFinishedInfo>, IReportMoney, IConfirmMoney
    {
        /// <summary>
        /// Cached totals, refreshed by the change handlers below and at the end of Fetch.
        /// </summary>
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
        /// 最终金额计算函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            // The totals are refreshed before the base call raises events, so listeners read the
            // new figures. For example, items with approved money 100.5 and 50 give 150.5.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnChildChanged(sender, e);
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // This handles additions and removals as well, which raise list changes rather than
            // child changes.
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnListChanged(e);
        }

        #region 查询

        /// <summary>
        ///  查询清单项
        /// </summary>
        /// <param name="contractId">合同Id</param>
        /// <returns></returns>
        public static FenbaoItemFinalFinishedListBiz GetByContract(string contractId)
        {
            // A string criterion makes the data portal call DataPortal_Fetch(string).
            return DataPortal.Fetch<FenbaoItemFinalFinishedListBiz>(contractId);
        }

        protected void DataPortal_Fetch(string contractId)
        {
            #region SQL
            // The subquery sums ConfirmAmount per item Id over finished rows filed under this
            // contract. The left join keeps items that have no such rows, with a null sum. Items
            // are taken from the contract itself or from any contract whose FA_MPactID equals it.
            string strSql = @"select a.*  ,b.PreTotalFinishedAmount  from
    CB_FenbaoItemList a
   left join
   ( Select  Id  ,sum( ConfirmAmount) as PreTotalFinishedAmount
    from 
     CB_FenbaoItemFinishedList where ContractId=@ContractId   group by Id )
     b On a.Id=b.Id 
      where    (a.ContractId=@ContractId) or (a.ContractId in (select FA_Id from YWHT_FBPact where FA_MPactID = @ContractId))  order by TimeDate asc  ";
            #endregion
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmdselect = new SqlCommand
            {
                CommandText = strSql
            };
            // One parameter serves all three uses of @ContractId in the query.
            cmdselect.Parameters.Add("@ContractId", System.Data.SqlDbType.VarChar).Value = contractId;
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmdselect));
            // Events are off while loading, so the handlers do not recompute the totals for every
            // row added.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                FenbaoItemFinalFinishedInfo myChild = new FenbaoItemFinalFinishedInfo();
                myChild.Id = dr.GetString("Id");
                myChild.ResId = dr.GetString("ResId");
                myChild.ResType = dr.GetString("ResType");
                myChild.Name = dr.GetString("Name");
                myChild.Code = dr.GetString("Code");
                myChild.Price = (double)dr.GetDecimal("Price");
                myChild.Units = dr.GetString("Units");
                myChild.WorkContent = dr.GetString("WorkContent");
                myChild.Memo = dr.GetString("Memo");
                // Amount is assigned only when the column has a value; otherwise the item keeps
                // its initial Amount.
                if (!dr.IsDBNull("Amount")) myChild.Amount = (double)dr.GetDecimal("Amount");
                if (!dr.IsDBNull("Price")) myChild.Price = (double)dr.GetDecimal("Price");
                // No sum means no finished rows exist, so both quantities are zero and the item is
                // marked new. Otherwise both quantities take the sum and the item is marked old.
                // For example, rows of 30 and 20 give 50 for each.
                if (dr.IsDBNull("PreTotalFinishedAmount"))
                {
                    myChild.ReportAmount = 0;
                    myChild.ConfirmAmount =0;
                    myChild.DoMarkAsNew();
                }
                else
                {
                    myChild.ReportAmount = (double)dr.GetDecimal("PreTotalFinishedAmount");
                    myChild.ConfirmAmount = myChild.ReportAmount;
                    myChild.DoMarkAsOld();
                }

                myChild.DoMarkAsChild();
                base.Add(myChild);
            }
            // No list events fired during the loop, so the totals are computed once here.
            this.RaiseListChangedEvents = true;
            dr.Close();
            _Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
        }

        #endregion

    }
}
