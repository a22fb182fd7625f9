/*
 * Defines a money-only completion line, without quantities, and a subclass that saves it to
 * CB_PaperOtherItemFinishedList. The generic base keeps the current reported and confirmed totals
 * plus a stored prior cumulative, from which ConfirmSumTotalPrice and Rate are derived on each
 * read. The subclass makes any reported total also become the confirmed total. Its insert and
 * update both pass through OperationData, so the first argument from CSLA's child data portal must
 * implement IId, IPrj and IInstanceId in either case, while delete reads only InstanceId.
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


    /// <summary>
    /// The self-referencing constraint ties CustomBudgetFeeItem&lt;T&gt; to the concrete subclass
    /// type.
    /// </summary>
    [Serializable()]
    public class CustomOtherFeeFinishedItem<T> : CustomBudgetFeeItem<T> where T:CustomOtherFeeFinishedItem<T>
    {

        private string _OtherItemId;

        /// <summary>
        /// 记录结算对应的预付款的ID
        /// </summary>
        public string OtherItemId
        {
            get { return _OtherItemId; }
            set { _OtherItemId = value; }
        }

        private double _ReportTotalPrice = 0;
        /// <summary>
        /// 上报返回费用
        /// </summary>
        [PropertyBind("本期上报产值", 120, true, 6), Summary(SummaryType.Sum)]
        public virtual double ReportTotalPrice
        {
            get
            {
                return _ReportTotalPrice;
            }
            set
            {
                // Only a different value is stored and announced; this setter does no rounding.
                if (_ReportTotalPrice != value)
                {
                    _ReportTotalPrice = value;
                    this.PropertyHasChanged("ReportTotalPrice");
                }
            }
        }

        private double _ConfirmTotalPrice = 0;
        /// <summary>
        /// 审批返回费用
        /// </summary>
        [PropertyBind("审批产值",80, true, 6), Summary(SummaryType.Sum)]
        public virtual double ConfirmTotalPrice
        {
            get
            {
                return _ConfirmTotalPrice;
            }
            set
            {
                if (_ConfirmTotalPrice != value)
                {
                    // Rounds to two decimals on store, so 10.004 is kept as 10.00. The sum and
                    // rate notices follow because both read this field.
                    _ConfirmTotalPrice = System.Math.Round(value, 2);
                    this.PropertyHasChanged("ConfirmTotalPrice");
                    this.PropertyHasChanged("ConfirmSumTotalPrice");
                    this.PropertyHasChanged("Rate");
                }
            }
        }

        /// <summary>
        /// Prior periods only; the getter adds the current confirmed total, so 300 stored plus 100
        /// current reads as 400.
        /// </summary>
        private double _ConfirmSumTotalPrice = 0;
        /// <summary>
        /// 累计完成工程产值
        /// </summary>
        [PropertyBind("累计完成产值(元,含本期)", 140, true, 8), Summary(SummaryType.Sum)]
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
                // Continuing that example with TotalPrice 800, Rate is 400 / 800 × 100 = 50.00; a
                // TotalPrice of zero or less returns null.
                if (this.TotalPrice > 0)
                {
                    return System.Math.Round(ConfirmSumTotalPrice / TotalPrice * 100, 2);
                }
                else
                    return null;
            }
        }
    }

    [Serializable()]
    public class CorpProjectOtherFinishedItem : CustomOtherFeeFinishedItem<CorpProjectOtherFinishedItem>
    {
        /// <summary>
        /// 添加子对象
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // Only money columns are written here: no units, quantities, Flag or
            // ProjectAmountItemId.
            String myComm = "INSERT INTO CB_PaperOtherItemFinishedList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,TotalPrice,ReportTotalPrice,ConfirmTotalPrice,Wbs,Pwbs,Memo) " +
                           "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@TotalPrice,@ReportTotalPrice,@ConfirmTotalPrice,@Wbs,@Pwbs,@Memo)";
            OperationData(myComm, parameters);
        }

        /// <summary>
        /// 更新子对象
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Update(params object[] parameters)
        {
            // Unlike a quantity item's update, this rewrites every column except the keys,
            // including MID, PRJID and PRJName taken from the parent. That is why it shares
            // OperationData with insert.
            String myComm = "UPDATE CB_PaperOtherItemFinishedList SET " +
                               "MID=@MID," +
                               "PRJID=@PRJID," +
                               "PRJName=@PRJName, " +
                               "Code=@Code," +
                               "Name=@Name," +
                               "TotalPrice=@TotalPrice," +
                               "ReportTotalPrice=@ReportTotalPrice," +
                               "ConfirmTotalPrice=@ConfirmTotalPrice," +
                               "Wbs=@Wbs," +
                               "Pwbs=@Pwbs," +

                               "Memo=@Memo " +
                               "WHERE ID=@ID and InstanceId =@InstanceId";

            OperationData(myComm, parameters);
        }


        /// <summary>
        /// Binds the 13 parameters used by both the insert and the update SQL; each SQL text must
        /// reference every one of them.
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
            // Code and Name come from the ModifyCodeInfo base of this object.
            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = this.ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = this.ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = this.Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = this.Pwbs;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            // If the command throws, the marking calls are skipped and the object's state is
            // unchanged.
            db.ExecuteNonQuery(dbCommand);

            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        /// <summary>
        /// Matches on this Id and the parent's InstanceId together.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();

            String myComm = "DELETE FROM CB_PaperOtherItemFinishedList  WHERE ID=@ID and InstanceId =@InstanceId   ";

            dbCommand.CommandText = myComm;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            this.DoMarkAsOld();
            this.DoMarkClean();


        }




        
        /// <summary>
        /// 上报返回费用
        /// </summary>
        [PropertyBind("本期上报产值", 120, true, 6), Summary(SummaryType.Sum)]
        public override double ReportTotalPrice
        {
            get
            {
                return base.ReportTotalPrice;
            }
            set
            {
                // The base setter stores the value only if it differs, but the next line runs
                // every time. Re-assigning an unchanged reported total therefore still resets a
                // separately edited confirmed total.
                base.ReportTotalPrice = value;
                // The confirmed total copies the reported one with base rounding, so 1234.567
                // reported becomes 1234.57 confirmed.
                this.ConfirmTotalPrice = value;
            }
        }

        /// <summary>
        /// 审批返回费用
        /// </summary>
        public override double ConfirmTotalPrice
        {
            get
            {
                return base.ConfirmTotalPrice;
            }
            set
            {
                // Only forwards; the rounding and the change notices stay in the base setter.
                base.ConfirmTotalPrice = value;
            }
        }
    }

}
