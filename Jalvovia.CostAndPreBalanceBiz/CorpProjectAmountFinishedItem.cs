/*
 * Saves and calculates one completion line for a project quantity item in
 * CB_PaperProjectAmountFinishedList. CSLA's child data portal calls Child_Insert, Child_Update or
 * Child_DeleteSelf with the parent as the first argument, and each reads InstanceId from it.
 * Insert goes through OperationData, which writes every column. Setting ReportAmount also sets
 * ConfirmAmount, so the confirmed figures follow the reported quantity until ConfirmAmount is set
 * on its own. The cumulative and rate properties add the current confirmed values to stored prior
 * totals on every read.
 */
namespace Jalvovia.CostAndPreBalanceBiz
{
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
    using Csla.Core;
    using Csla;
    using Csla.Data;

    [Serializable()]
    public class CorpProjectAmountFinishedItem : BasePaperProjectAmountItem<CorpProjectAmountFinishedItem>
    {


        /// <summary>
        /// 向数据库中添加新的数据
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // The column list and the parameters bound in OperationData match one to one by name,
            // so adding a column means adding both the SQL name and a parameter there.
            String myComm = "INSERT INTO CB_PaperProjectAmountFinishedList (ID,MID,PRJID,PRJName,InstanceId, ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice,ReportAmount,ConfirmAmount,ReportTotalPrice,ConfirmTotalPrice, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) " +
                           "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@ReportAmount,@ConfirmAmount,@ReportTotalPrice,@ConfirmTotalPrice,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(myComm, parameters);
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Update(params object[] parameters)
        {

            // Only the per-period columns and Memo are rewritten, and code, price and project
            // fields keep their inserted values. The row must match both ID and InstanceId, so
            // rows with the same ID under another InstanceId are left alone.
            String myComm = "UPDATE CB_PaperProjectAmountFinishedList SET" +
                "    ReportAmount=@ReportAmount," +
                "ConfirmAmount=@ConfirmAmount," +
                "ConfirmTotalPrice=@ConfirmTotalPrice," +
                "ReportTotalPrice=@ReportTotalPrice," +
                "Memo=@Memo " +

                            "WHERE ID=@ID and InstanceId =@InstanceId";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dbCommand = new SqlCommand();
            dbCommand.Parameters.Clear();
            dbCommand.CommandText = myComm;

            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // If the first argument does not implement IInstanceId, the as-cast gives null and
            // reading InstanceId throws NullReferenceException before any SQL runs.
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
              dbCommand.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = this.ReportAmount;
            dbCommand.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = this.ConfirmAmount;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = this.ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            // If ExecuteNonQuery throws, the two marking calls below are skipped and the object
            // keeps its current state.
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        /// <summary>
        /// Removes only the row that matches this Id together with the parent's InstanceId.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();

            String myComm = "DELETE FROM CB_PaperProjectAmountFinishedList  WHERE ID=@ID  and InstanceId =@InstanceId   ";

            dbCommand.CommandText = myComm;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }


        /// <summary>
        /// Binds all 22 columns of the insert. MID is the parent's Id, and PRJID and PRJName come
        /// from its IPrj side, so the first argument must implement IId, IPrj and IInstanceId or
        /// one of the casts yields null.
        /// </summary>
        private void OperationData(String sql, params object[] parameters)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = sql;

            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            dbCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            // ProjectAmountItemId gets this.Id, the same value as @ID, so the completion row
            // shares its key with the item it reports on.
            dbCommand.Parameters.Add("@ProjectAmountItemId", SqlDbType.VarChar).Value = this.Id;
            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            dbCommand.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            dbCommand.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            dbCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            dbCommand.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = this.ReportAmount;
            dbCommand.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = this.ConfirmAmount;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = this.ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            dbCommand.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = this.ProjectDescript;
            dbCommand.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = this.WorkContent;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = this.Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = this.Pwbs;
            dbCommand.Parameters.Add("@Flag", SqlDbType.Int).Value = this.Flag;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        private double _ReportAmount = 0;
        /// <summary>
        /// 获取或设置本期上报工程量
        /// </summary>
        [PropertyBind("本期上报工程量", 80, true, 9)]
        public virtual double ReportAmount
        {
            get
            {
                return _ReportAmount;
            }
            set
            {
                // Exact double comparison: assigning the current value does nothing, including no
                // push into ConfirmAmount.
                if (!(_ReportAmount == value))
                {
                    // The report total is not rounded, but the confirmed total is. With Price
                    // 10.123 and value 2, ReportTotalPrice becomes 20.246, while the ConfirmAmount
                    // call below sets ConfirmTotalPrice to 20.25. ReportTotalPrice has no setter,
                    // so it changes only here.
                    _ReportTotalPrice = value * this.Price;
                    _ReportAmount = value;
                    this.PropertyHasChanged("ReportAmount");

                        // The confirmed quantity defaults to the reported one. Setting
                        // ConfirmAmount afterwards overrides it, but a later ReportAmount change
                        // overwrites it again.
                        ConfirmAmount = value;
                }
            }
        }

        private double _ReportTotalPrice = 0;
        /// <summary>
        /// 上报返回费用
        /// </summary>
        [PropertyBind("本期上报产值", 120, true, 9), Summary(SummaryType.Sum)]
        public virtual double ReportTotalPrice
        {
            get
            {
                return _ReportTotalPrice;
            }
        }

        private double _ConfirmAmount = 0;
        /// <summary>
        /// 审批工程量
        /// </summary>
        public virtual double ConfirmAmount
        {
            get
            {
                return _ConfirmAmount;
            }
            set
            {
                // ConfirmSumTotalPrice and Rate are also announced because both read
                // _ConfirmTotalPrice, which is recalculated here.
                if (!(_ConfirmAmount == value))
                {
                    _ConfirmTotalPrice = System.Math.Round(value * Price, 2);
                    _ConfirmAmount = value;
                    this.PropertyHasChanged("ConfirmAmount");
                    this.PropertyHasChanged("ConfirmSumTotalPrice");
                    this.PropertyHasChanged("Rate");
                }
            }
        }

        private double _ConfirmTotalPrice = 0;
        /// <summary>
        /// 当前上报工程量的产值
        /// </summary>
        public virtual double ConfirmTotalPrice
        {
            get
            {
                return _ConfirmTotalPrice;
            }
        }

        /// <summary>
        /// Holds prior periods only. With 100 stored and ConfirmAmount 20, the getter returns 120,
        /// and writing that 120 back through the setter would count the current period twice.
        /// </summary>
        private double _ConfirmSumAmount = 0;
        /// <summary>
        /// 累计完成工程量
        /// </summary>
        [PropertyBind("累计完成量(含本期)", 140, true, 9), Summary(SummaryType.Sum)]
        public virtual double ConfirmSumAmount
        {
            get
            {
              return   _ConfirmSumAmount + _ConfirmAmount;
            }
            set
            {
               _ConfirmSumAmount = value;
            }
        }

        /// <summary>
        /// Prior-period value; the getter adds the current ConfirmTotalPrice, so the same
        /// write-back rule as ConfirmSumAmount applies.
        /// </summary>
        private double _ConfirmSumTotalPrice = 0;
        /// <summary>
        /// 累计完成工程产值
        /// </summary>
        [PropertyBind("累计完成产值(元,含本期)", 140, true, 9), Summary(SummaryType.Sum)]
        public virtual double ConfirmSumTotalPrice
        {
            get
            {
                return _ConfirmSumTotalPrice + _ConfirmTotalPrice;
            }
            set
            {
                _ConfirmSumTotalPrice = value;
            }
        }

        /// <summary>
        /// 完成工程的百分比
        /// </summary>
        [PropertyBind("累计完成率%", 100, true, 9)]
        public virtual double? Rate
        {
            get
            {
                // With a prior total of 200, a confirmed 50 and TotalPrice 1000, Rate is (200 +
                // 50) / 1000 × 100 = 25.00. A zero or negative TotalPrice returns null instead of
                // dividing.
                if (this.TotalPrice > 0)
                {
                    return Math.Round(ConfirmSumTotalPrice / TotalPrice * 100, 2);
                }
                else
                    return null;
            }
        }

        public CorpProjectAmountFinishedItem()
        {

        }


    }
}
