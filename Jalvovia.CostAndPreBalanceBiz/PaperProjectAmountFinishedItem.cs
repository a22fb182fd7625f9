/*
 * A completion-accounting list item that holds reported and approved quantities for the current
 * period, their money, cumulative totals and a completion rate. It also saves itself to
 * CB_PaperProjectAmountFinishedList. Setting the reported quantity copies it into the approved
 * quantity. Insert, update and delete are CSLA child methods that receive the owning parent as
 * parameters[0] and cast it to reach the instance id. Insert also uses it for the master id and
 * project. After each statement runs, the item is marked old and clean so it is not saved again.
 */
using Csla;
using System;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Jalvovia.Core;
using Csla.Data;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 竣工核算清单子项
    /// </summary>
    [Serializable()]
    public class PaperProjectAmountFinishedItem : BasePaperProjectAmountItem<PaperProjectAmountFinishedItem>
    {
        /// <summary>
        /// The two Sum fields hold only earlier-period totals; the getters add the current period.
        /// </summary>
        double _ReportAmount = 0;
        double _ReportTotalPrice = 0;
        double _ConfirmAmount = 0;
        double _ConfirmTotalPrice = 0;
        double _ConfirmSumTotalPrice = 0;
        double _ConfirmSumAmount = 0;


        [PropertyBind("本期上报工程量", 80, true,9)]
        public virtual double ReportAmount
        {
            get { return _ReportAmount; }
            set
            {
                if (_ReportAmount != value)
                {
                    // Not rounded, and based on the current Price. For example, 3 × 12.5 gives
                    // 37.5.
                    _ReportTotalPrice = value * this.Price;
                    _ReportAmount = value;
                    PropertyHasChanged("ReportAmount");
                    // Runs only when the reported quantity changed, so the approved quantity
                    // follows it. A later direct assignment to ConfirmAmount can still make the
                    // two differ.
                    ConfirmAmount = value;
                }
            }
        }

        [PropertyBind("本期上报产值", 120, true,9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ReportTotalPrice
        {
            get { return _ReportTotalPrice; }
        }

        public virtual double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                if (_ConfirmAmount != value)
                {
                    // Rounded to two decimals: 3 × 0.333 = 0.999, which becomes 1.0. Both the
                    // cumulative money and Rate depend on this value, so their change notices are
                    // raised too.
                    _ConfirmTotalPrice = Math.Round(value * this.Price, 2);
                    _ConfirmAmount = value;
                    PropertyHasChanged("ConfirmAmount");
                    PropertyHasChanged("ConfirmSumTotalPrice");
                    PropertyHasChanged("Rate");
                }
            }
        }
        public virtual double ConfirmTotalPrice
        {
            get { return _ConfirmTotalPrice; }
        }
        [PropertyBind("累计完成量(含本期)", 140, true,9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ConfirmSumAmount
        {
            // Assign only the prior total here. With a prior total of 10 and a current amount of
            // 3, the getter returns 13.
            get { return _ConfirmSumAmount + _ConfirmAmount; }
            set { _ConfirmSumAmount = value; }
        }

        [PropertyBind("累计完成产值(元,含本期)", 140, true,9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ConfirmSumTotalPrice
        {
            // Adds the current rounded approved money to the stored earlier-period money.
            get { return _ConfirmSumTotalPrice + _ConfirmTotalPrice; }
            set
            {
                _ConfirmSumTotalPrice = value;
            }
        }

        [PropertyBind("累计完成率%", 100, true,9)]
        public virtual double? Rate
        {
            get
            {
                // Returns null when TotalPrice is zero or negative. For example, 250 / 1000 × 100
                // gives 25.0.
                if (this.TotalPrice > 0)
                {
                    return Math.Round((this.ConfirmSumTotalPrice / this.TotalPrice) * 100.0,2);
                }
                return null;
            }
        }

        /// <summary>
        /// The whole row is written through OperationData. parameters[0] must implement IId, IPrj
        /// and IInstanceId, because a failed as-cast there yields null and the property access
        /// throws.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sql = "INSERT INTO CB_PaperProjectAmountFinishedList " +
                  @"(ID,MID,PRJID,PRJName,InstanceId, PaperId,PaperCode,PaperName,PaperSection,PaperChangeNo,ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice,ReportAmount,ConfirmAmount,ReportTotalPrice,ConfirmTotalPrice, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) " +
                   "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @PaperId,@PaperCode,@PaperName,@PaperSection,@PaperChangeNo,@ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@ReportAmount,@ConfirmAmount,@ReportTotalPrice,@ConfirmTotalPrice,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(sql, parameters);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            // Only the quantities, their money and Memo are changed. The row is matched by item ID
            // together with instance, so one item can have a separate row per instance.
            string sql = "UPDATE CB_PaperProjectAmountFinishedList SET    ReportAmount=@ReportAmount,ConfirmAmount=@ConfirmAmount,ConfirmTotalPrice=@ConfirmTotalPrice,ReportTotalPrice=@ReportTotalPrice,Memo=@Memo WHERE ID=@ID and InstanceId =@InstanceId";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
            // The parent passed in parameters[0] supplies the instance that selects the row.
            cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmd.Parameters.Add("@ReportAmount", System.Data.SqlDbType.Decimal).Value = this.ReportAmount;
            cmd.Parameters.Add("@ConfirmAmount", System.Data.SqlDbType.Decimal).Value = this.ConfirmAmount;
            cmd.Parameters.Add("@ReportTotalPrice", System.Data.SqlDbType.Decimal).Value = this.ReportTotalPrice;
            cmd.Parameters.Add("@ConfirmTotalPrice", System.Data.SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;


            db.ExecuteNonQuery(cmd);
            // Marked clean so CSLA does not update this item again until it changes.
            base.DoMarkAsOld();
            base.DoMarkClean();

        }
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            // Removes only this item's row for the parent's instance; rows for other instances
            // remain.
            sql = "DELETE FROM CB_PaperProjectAmountFinishedList  WHERE ID=@ID  and InstanceId =@InstanceId   ";

            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;




            db.ExecuteNonQuery(cmd);
            // Once the row is deleted, the item is marked old and clean.
            base.DoMarkAsOld();
            base.DoMarkClean();
        }

        /// <summary>
        /// Used by Child_Insert to bind every column from this item and the parent, then run the
        /// statement.
        /// </summary>
        private void OperationData(string sql, params  object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
            // The parent's own Id is stored as MID, which links the row to its master record.
            cmd.Parameters.Add("@MID", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            cmd.Parameters.Add("@PaperId", System.Data.SqlDbType.VarChar).Value = this.PaperId;
            cmd.Parameters.Add("@PaperCode", System.Data.SqlDbType.VarChar).Value = this.PaperCode;
            cmd.Parameters.Add("@PaperName", System.Data.SqlDbType.VarChar).Value = this.PaperName;
            cmd.Parameters.Add("@PaperChangeNo", System.Data.SqlDbType.VarChar).Value = this.PaperChangeNo;
            cmd.Parameters.Add("@PaperSection", System.Data.SqlDbType.VarChar).Value = this.PaperSection;
            cmd.Parameters.Add("@ProjectAmountItemId", System.Data.SqlDbType.VarChar).Value = this.ProjectAmountItemId;
            cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@Name", System.Data.SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@Units", System.Data.SqlDbType.VarChar).Value = this.Units;
            cmd.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = this.Amount;
            cmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = this.Price;
            cmd.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = this.TotalPrice;
            cmd.Parameters.Add("@ReportAmount", System.Data.SqlDbType.Decimal).Value = this.ReportAmount;
            cmd.Parameters.Add("@ConfirmAmount", System.Data.SqlDbType.Decimal).Value = this.ConfirmAmount;
            cmd.Parameters.Add("@ReportTotalPrice", System.Data.SqlDbType.Decimal).Value = this.ReportTotalPrice;
            cmd.Parameters.Add("@ConfirmTotalPrice", System.Data.SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            cmd.Parameters.Add("@ProjectDescript", System.Data.SqlDbType.VarChar).Value = this.ProjectDescript;
            cmd.Parameters.Add("@WorkContent", System.Data.SqlDbType.VarChar).Value = this.WorkContent;
            cmd.Parameters.Add("@Wbs", System.Data.SqlDbType.VarChar).Value = this.Wbs;
            cmd.Parameters.Add("@Pwbs", System.Data.SqlDbType.VarChar).Value = this.Pwbs;
            cmd.Parameters.Add("@Flag", System.Data.SqlDbType.Int).Value = this.Flag;
            cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;

            // The item is marked old after insertion, so a later save runs Child_Update instead of
            // inserting again.
            db.ExecuteNonQuery(cmd);
            base.DoMarkAsOld();
            base.DoMarkClean();
        }
    }


}
