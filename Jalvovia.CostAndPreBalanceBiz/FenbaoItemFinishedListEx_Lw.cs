/*
 * Loads a contract's subcontract item list, including items of contracts whose FA_MPactID points
 * to it, together with one instance's reported and confirmed amounts, and keeps running report and
 * confirm money totals. DataPortal_Fetch builds one item per row of a joined query and marks it
 * new or old depending on whether the instance already has a reported amount for it. It then sums
 * the totals. OnChildChanged and OnListChanged recompute the same sums whenever an item or the
 * list changes. GetByInstanceId passes a Criteria2ID to that fetch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.Text;
using System.ComponentModel;

using Jalvovia.Core;
using Csla;
using Csla.Core;
using Csla.Data;
using Jalvovia.Core.Criteria;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// summary:添加上报金额字段，批复金额发生变化
    /// </summary>
    [Serializable()]
    public class FenbaoItemFinishedListEx_Lw : BaseCostListBiz<FenbaoItemFinishedListEx_Lw, FenbaoItemFinishedInfo_Lw>,IReportMoney,IConfirmMoney
    {
        /// <summary>
        /// Sum of ReportTotalPrice over all items, refreshed on load and on every child or list
        /// change.
        /// </summary>
        private double _ReportMoney;
        /// <summary>
        /// Always equal to _Sum, the sum of ConfirmTotalPrice over all items.
        /// </summary>
        private double _ConfirmMoney;

        #region 加载

        protected void DataPortal_Fetch(Criteria2ID Criteria)
        {
            // Subquery b sums ConfirmAmount per item over every instance except the current one,
            // giving what was confirmed earlier. Subquery c returns the current instance's own
            // row, so its columns are null for items not yet reported in this instance.
            string sql = @"select a.*  ,b.TotalFinishedAmount,c.ReportAmount,c.ConfirmAmount 
from 
    CB_FenbaoItemList a left join
    ( Select  Id  ,sum( ConfirmAmount) as TotalFinishedAmount
    from  
     CB_FenbaoItemFinishedList_Lw where  InstanceId <>@InstanceId 
  group by Id ) b 
     On a.Id=b.Id 
     left  join 
     ( select Id ,  ReportAmount   , ConfirmAmount  from CB_FenbaoItemFinishedList_Lw where   InstanceId =@InstanceId ) c on                             a.Id =c.Id  
         where   a.ContractId=@ContractId    or a.ContractId in (select FA_Id from YWHT_FBPact where FA_MPactID = @ContractId)  order by TimeDate asc";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            // Id1 is the contract and Id2 the instance, matching the argument order in
            // GetByInstanceId.
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // Suppresses ListChanged during loading so OnListChanged does not re-sum the whole
            // list after each Add.
            RaiseListChangedEvents = false;

            while (reader.Read())
            {
                FenbaoItemFinishedInfo_Lw varinfo = new FenbaoItemFinishedInfo_Lw();
                varinfo.Id = reader.GetString("Id");
                varinfo.ResId = reader.GetString("ResId");
                varinfo.ResType = reader.GetString("ResType");
                varinfo.Name = reader.GetString("Name");
                varinfo.Code = reader.GetString("Code");
                varinfo.PaperClass = reader.GetString("PaperClass");
                varinfo.PaperId = reader.GetString("PaperId");
                varinfo.PaperCode = reader.GetString("PaperCode");
                varinfo.PaperName = reader.GetString("PaperName");
                varinfo.PaperChangeNo = reader.GetString("PaperChangeNo");
                varinfo.PaperVersion = reader.GetString("PaperVersion");
                varinfo.PaperSection = reader.GetString("PaperSection");
                varinfo.Price =(double) reader.GetDecimal("Price");
                varinfo.Units = reader.GetString("Units");
                varinfo.WorkContent = reader.GetString("WorkContent");
                varinfo.Memo = reader.GetString("Memo");
                varinfo.DataFrom = reader.GetString("DataFrom");
                if (!reader.IsDBNull("Amount"))
                    varinfo.Amount =(double) reader.GetDecimal("Amount");
                if (!reader.IsDBNull("Price"))
                    varinfo.Price = (double)reader.GetDecimal("Price");

                //此处设置是为了标记添加还是修改  一个字段如果DBNull对应是新增 不然是旧数据
                //主要影响本月完成量
                if (reader.IsDBNull("ReportAmount"))
                {
                    varinfo.ReportAmount = 0; 
                    varinfo.DoMarkAsNew();
                }
                else
                {
                    varinfo.ReportAmount = (double)reader.GetDecimal("ReportAmount"); 
                    varinfo.DoMarkAsOld();
                }


                // Taken from subquery c, so this is the current instance's confirmed amount; it is
                // left at its default when the item has no row yet.
                if (!reader.IsDBNull("ConfirmAmount"))
                    varinfo.ConfirmAmount = (double)reader.GetDecimal("ConfirmAmount");
                // Null when no other instance has a row for the item, for example on the first
                // report, and then left at its default.
                if (!reader.IsDBNull("TotalFinishedAmount"))
                    varinfo.TotalFinishedAmount = (double)reader.GetDecimal("TotalFinishedAmount");

                varinfo.RGFPrice = reader.GetDecimal("RGF");
                varinfo.GLFPrice = reader.GetDecimal("GLF");
                varinfo.JJFPrice = reader.GetDecimal("JJF");
                varinfo.CLFPrice = reader.GetDecimal("CLF");
                varinfo.SJPrice = reader.GetDecimal("SJ");

                varinfo.DoMarkAsChild();
                this.Add(varinfo);
            }

            // Turned back on only after the loop; the totals are computed once here for the
            // loaded items and recomputed by later edits.
            RaiseListChangedEvents = true;
            // Example: two items with ConfirmTotalPrice 100 and 250 give _Sum and _ConfirmMoney of
            // 350; an empty result gives 0.
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = _Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            reader.Close();
        }
        #endregion

        /// <summary>
        /// Read-only; it only changes through the recomputation on load, child change or list
        /// change.
        /// </summary>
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

       



        #region 公共事件

        /// <summary>
        /// 子项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            // Totals are updated before the base call, so any handler reached through the base
            // event sees the new sums.
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = _Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// 列表改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Runs for adds, removals and resets once RaiseListChangedEvents is true again,
            // keeping the totals in step with the list's membership.
            this._Sum = this.Select(p => p.ConfirmTotalPrice).Sum();
            this._ConfirmMoney = _Sum;
            this._ReportMoney = this.Select(p => p.ReportTotalPrice).Sum();
            base.OnListChanged(e);
        }
        #endregion

        /// <summary>
        /// Passes the bare contract id string as the criterion instead of a Criteria2ID.
        /// </summary>
        public static FenbaoItemFinishedListEx_Lw GetByContract(string contractId)
        {
            return DataPortal.Fetch<FenbaoItemFinishedListEx_Lw>(contractId);
        }

        /// <summary>
        /// contractId becomes Id1 and instanceId becomes Id2 of the criterion read by
        /// DataPortal_Fetch.
        /// </summary>
        public static FenbaoItemFinishedListEx_Lw GetByInstanceId(string contractId, string instanceId)
        {
            return DataPortal.Fetch<FenbaoItemFinishedListEx_Lw>(new Criteria2ID(contractId, instanceId));
        }
    }
}
