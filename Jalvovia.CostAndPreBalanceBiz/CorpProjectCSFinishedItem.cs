/*
 * Saves and calculates one completion line for a project measure item in
 * CB_PaperProjectCSItemFinishedList. CSLA's child data portal calls insert, update or delete with
 * the parent as the first argument, which must supply InstanceId. Insert routes through
 * OperationData to write every column, while update and delete build their own commands.
 * ReportAmount feeds ConfirmAmount, and the cumulative and rate getters combine stored prior
 * totals with the current period each time they are read.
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
    public class CorpProjectCSFinishedItem : BasePaperProjectAmountItem<CorpProjectCSFinishedItem>
    {

        /// <summary>
        /// 向数据库中添加新的数据
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // Every name in this column list has a parameter of the same name bound in
            // OperationData; the two must change together.
            String myComm = "INSERT INTO CB_PaperProjectCSItemFinishedList (ID,MID,PRJID,PRJName,InstanceId, ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice,ReportAmount,ConfirmAmount,ReportTotalPrice,ConfirmTotalPrice, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) " +
                           "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@ReportAmount,@ConfirmAmount,@ReportTotalPrice,@ConfirmTotalPrice,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(myComm, parameters);
        }


        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Update(params object[] parameters)
        {


            // Rewrites only reported and confirmed quantities, their totals and Memo, matching on
            // ID plus InstanceId. Descriptive and price columns stay as first inserted.
            String myComm = "UPDATE CB_PaperProjectCSItemFinishedList SET" +
                "    ReportAmount=@ReportAmount," +
                "ConfirmAmount=@ConfirmAmount," +
                "ReportTotalPrice=@ReportTotalPrice ," +
                "ConfirmTotalPrice=@ConfirmTotalPrice," +
                "Memo=@Memo " +

                            "WHERE ID=@ID and InstanceId =@InstanceId";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dbCommand = new SqlCommand();
            dbCommand.Parameters.Clear();
            dbCommand.CommandText = myComm;

            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // A parent lacking IInstanceId makes this cast null, and the property read throws
            // before the command executes.
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
              dbCommand.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = this.ReportAmount;
            dbCommand.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = this.ConfirmAmount;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = this.ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            // On an exception here, the object is not marked old or clean and stays in its
            // previous state.
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        /// <summary>
        /// Deletion needs both keys: this item's Id and the parent's InstanceId.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();

            String myComm = "DELETE FROM CB_PaperProjectCSItemFinishedList  WHERE ID=@ID and InstanceId =@InstanceId   ";

            dbCommand.CommandText = myComm;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }


        /// <summary>
        /// Binds the 22 insert parameters. The first argument supplies MID through IId, project id
        /// and name through IPrj, and InstanceId through IInstanceId; a missing interface gives a
        /// null cast and an exception.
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
            // Set from this.Id as well, so ProjectAmountItemId equals the row's ID.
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
        [PropertyBind("本期上报工程量", 120, true, 9)]
        public virtual double ReportAmount
        {
            get
            {
                return _ReportAmount;
            }
            set
            {
                // Exact comparison: re-assigning the same quantity leaves both totals and
                // ConfirmAmount untouched.
                if (!(_ReportAmount == value))
                {
                    // Unrounded here, whereas the ConfirmAmount call below rounds to two decimals.
                    // For example, 3 × Price 0.333 gives ReportTotalPrice 0.999 but
                    // ConfirmTotalPrice 1.00. ReportTotalPrice has no setter and changes only in
                    // this setter.
                    _ReportTotalPrice = value * this.Price;



                    _ReportAmount = value;
                    this.PropertyHasChanged("ReportAmount");

                   // Pushes the reported quantity into the confirmed one. A separately set
                   // ConfirmAmount survives only until ReportAmount changes again.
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
                // Recomputes the confirmed total and raises notices for the two derived properties
                // that read it, ConfirmSumTotalPrice and Rate.
                if (!(_ConfirmAmount == value))
                {
                    _ConfirmTotalPrice = Math.Round(value * Price, 2);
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
        /// Stores prior periods only; the getter adds _ConfirmAmount. So 50 stored plus 10
        /// confirmed reads as 60, and assigning 60 back would double the current period.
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
                return _ConfirmSumAmount + _ConfirmAmount;
            }
            set
            {
                _ConfirmSumAmount = value;
            }
        }

        /// <summary>
        /// Prior confirmed value only; reads add _ConfirmTotalPrice in the same way.
        /// </summary>
        private double _ConfirmSumTotalPrice = 0;
        /// <summary>
        /// 累计完成工程产值
        /// </summary>
        [Summary(SummaryType.Sum)]
        [PropertyBind("累计完成产值(元,含本期)", 140, true, 9)]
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
                // Guards the division. For example, a cumulative 450 against TotalPrice 600 gives
                // 75.00, while TotalPrice 0 or less gives null.
                if (this.TotalPrice > 0)
                {
                    return Math.Round(ConfirmSumTotalPrice / TotalPrice * 100, 2);
                }
                else
                    return null;
            }
        }

        public CorpProjectCSFinishedItem()
        {

        }


    }
}
