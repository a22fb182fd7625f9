/*
 * Tracks a subcontract item's reported, audited and prior cumulative completion, and splits the
 * audited value into five cost components, each priced per unit by its own *Price property. The
 * row is persisted to the CB_FenbaoItemFinishedList_Lw table. Setting ConfirmAmount, directly or
 * through ConfirmTotalPrice, is the only path that recomputes the audited value and all five
 * components together; the component setters only store what they are given. The DP_ properties
 * and Rate combine prior cumulative figures with the current audited ones. The data methods open
 * the database named Jalvovia and run one parameterized command per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;

using Csla;
using Csla.Data;
using Csla.Security;
using Csla.Validation;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class FenbaoItemFinishedInfo_Lw : BaseFenbaoItemInfo<FenbaoItemFinishedInfo_Lw>
    {

        #region 业务属性和方法

        double _ReportAmount;
        double _ReportTotalPrice;
        double _ConfirmAmount;
        double _ConfirmTotalPrice;

        double _TotalFinishedAmount;
        double _TotalFinishedMoney;

        /// <summary>
        /// Component amounts for the current audited quantity. They are held as decimal and rounded
        /// to two places when derived from ConfirmAmount.
        /// </summary>
        private decimal _RGF = 0;
        private decimal _GLF = 0;
        private decimal _JJF = 0;
        private decimal _CLF = 0;
        private decimal _SJ = 0;


        public double ReportAmount
        {
            get { return _ReportAmount; }
            set
            {
                if (_ReportAmount != value)
                {
                    _ReportAmount = value;
                    // Unrounded product of amount and Price. No change event is raised when the
                    // amount is unchanged.
                    _ReportTotalPrice = _ReportAmount * Price;
                    PropertyHasChanged("ReportAmount");
                }
            }
        }


        public double ReportTotalPrice
        {
            get { return _ReportTotalPrice; }
            set
            {
                // Always raises a change event. With Price 0 only the value is stored and
                // ReportAmount keeps its old value; Price 4 and value 10 give amount 2.5.
                _ReportTotalPrice = value;
                if (Price != 0)
                   _ReportAmount = Math.Round(_ReportTotalPrice / Price, 4);
                PropertyHasChanged("ReportTotalPrice");
            }
        }


        [PropertyBind("审核完成量", 100, true, 10)]
        public double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                // Compares the raw value with the stored rounded one, so setting 3.456 after 3.46
                // recomputes the same figures. The amount keeps two decimals, and each component
                // is amount times its unit price rounded to two: 3.456 becomes 3.46, Price 10
                // gives 34.60, and RGFPrice 2.5 gives 8.65.
                if (_ConfirmAmount != value)
                {
                    _ConfirmAmount = Math.Round(value,2);
                    _ConfirmTotalPrice = Math.Round(_ConfirmAmount * Price, 2);

                    // The double amount is converted to decimal, so each component is computed in
                    // decimal arithmetic. A component price left at its default of 0 yields 0.
                    _RGF = Math.Round((decimal)_ConfirmAmount * RGFPrice, 2);
                    _GLF = Math.Round((decimal)_ConfirmAmount * GLFPrice, 2);
                    _JJF = Math.Round((decimal)_ConfirmAmount * JJFPrice, 2);
                    _CLF = Math.Round((decimal)_ConfirmAmount * CLFPrice, 2);
                    _SJ = Math.Round((decimal)_ConfirmAmount * SJPrice, 2);
                    PropertyHasChanged("ConfirmAmount");
                }
            }
        }

        [PropertyBind("审核完成产值", 100, true, 11)]
        public double ConfirmTotalPrice
        {
            get { return _ConfirmTotalPrice; }
            set
            {
                // Ignored when Price is 0. Otherwise the value is stored, then ConfirmAmount
                // recomputes the total from the rounded amount: Price 3 and value 10 give 3.3333,
                // kept as 3.33, and a stored total of 9.99. If the quotient equals the stored
                // amount, the given value stays as stored.
                if (Price != 0)
                {
                    _ConfirmTotalPrice = value;
                    ConfirmAmount = Math.Round(_ConfirmTotalPrice / Price, 4);
                    PropertyHasChanged("ConfirmTotalPrice");
                }
            }
        }

        /// <summary>
        /// Unit price for this component. Changing it does not recompute RGF until ConfirmAmount
        /// next changes.
        /// </summary>
        public decimal RGFPrice { get; set; }
        [PropertyBind("其中人工费", 100, true,11)]
        [Summary(SummaryType.Sum,"{0:n}")]
        public decimal RGF
        {
            // The stored value is rounded to four places on read, and that rounded value is what
            // the data methods write.
            get { return Math.Round(_RGF,4); }
            set
            {
                // Stores the value as given, without altering ConfirmAmount or the other
                // components. A later ConfirmAmount change overwrites it.
                if (_RGF != value)
                {
                    _RGF = value;
                    PropertyHasChanged("RGF");
                }
            }
        }

        /// <summary>
        /// The GLF, JJF, CLF and SJ pairs below follow the same pattern as RGFPrice and RGF.
        /// </summary>
        public decimal GLFPrice { get; set; }
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind("其中管理费", 100, true, 11)]
        public decimal GLF
        {
            get { return Math.Round(_GLF,4); }
            set
            {
                if (_GLF != value)
                {
                    _GLF = value;
                    PropertyHasChanged("GLF");
                }
            }
        }

        public decimal JJFPrice { get; set; }
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind("其中机具费", 100, true, 11)]
        public decimal JJF
        {
            get { return Math.Round(_JJF,4); }
            set
            {
                if (_JJF != value)
                {
                    _JJF = value;
                    PropertyHasChanged("JJF");
                }
            }
        }

        public decimal CLFPrice { get; set; }
        [PropertyBind("其中材料费", 100, true, 11)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal CLF
        {
            get { return Math.Round(_CLF,4); }
            set
            {
                if (_CLF != value)
                {
                    _CLF = value;
                    PropertyHasChanged("CLF");
                }
            }
        }

        public decimal SJPrice { get; set; }
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind("其中税金", 100, true, 11)]
        public decimal SJ
        {
            get { return Math.Round(_SJ,4); }
            set
            {
                if (_SJ != value)
                {
                    _SJ = value;
                    PropertyHasChanged("SJ");
                }
            }
        }

        [PropertyBind("累计完成量(含本期)", 140, true, 12)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public double DP_TotalFinishedAmount
        {
            get
            {
                return _TotalFinishedAmount + _ConfirmAmount;
            }
            // Discards assigned values; the sum changes only through TotalFinishedAmount or
            // ConfirmAmount.
            set
            {
            }
        }


        public double TotalFinishedAmount
        {
            get { return _TotalFinishedAmount; }
            set
            {
                // Also overwrites the prior cumulative money with amount times Price, rounded to
                // two places.
                if (_TotalFinishedAmount != value)
                {
                    _TotalFinishedAmount = value;
                    _TotalFinishedMoney = Math.Round(TotalFinishedAmount * Price, 2);
                    PropertyHasChanged("TotalFinishedAmount");
                }
            }
        }


        [PropertyBind("累计完成产值(元,含本期)", 140, true, 13)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public double DP_TotalFinishedMoney
        {
            get
            {
                return _TotalFinishedMoney + ConfirmTotalPrice;
            }
            set
            {
            }
        }

        public double TotalFinishedMoney
        {
            get { return _TotalFinishedMoney; }
            // Set directly, with no change event and no effect on TotalFinishedAmount.
            set { _TotalFinishedMoney = value; }
        }

        [PropertyBind("累计完成率%", 100, true, 14)]
        public double? Rate
        {
            get
            {
                // Null when TotalPrice is not positive. Prior money 300 plus audited 250 over 1000
                // gives 55.00.
                if (this.TotalPrice > 0)
                {
                    return Math.Round(((this.TotalFinishedMoney + this.ConfirmTotalPrice) / this.TotalPrice) * 100, 2);
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region DAL
        /// <summary>
        /// Needs parameters[0] to provide the project, instance and contract ids, and parameters[1]
        /// the master id. The five component columns are written along with the rest.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string strSql = "INSERT INTO CB_FenbaoItemFinishedList_Lw (ID,MID,PRJID,PRJName,InstanceId,ContractId,ResId,ResType,Code,Name,Units,Price,ReportAmount,ReportTotalPrice,ConfirmAmount, ConfirmTotalPrice,RGF,GLF,JJF,CLF,SJ,WorkContent, Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId ,@ContractId,@ResId,@ResType,@Code,@Name,@Units ,@Price,@ReportAmount,@ReportTotalPrice,@ConfirmAmount, @ConfirmTotalPrice,@RGF,@GLF,@JJF,@CLF,@SJ,@WorkContent, @Memo)";
            this.OperationData(strSql, parameters);
        }

        /// <summary>
        /// Updates the amounts, components and memo of the row matched by Id and the instance id
        /// from parameters[0]. Price and the descriptive columns stay as stored.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string strSql = "UPDATE CB_FenbaoItemFinishedList_Lw SET  ReportAmount=@ReportAmount, ReportTotalPrice=@ReportTotalPrice, ConfirmAmount=@ConfirmAmount, ConfirmTotalPrice=@ConfirmTotalPrice, RGF=@RGF,GLF=@GLF,JJF=@JJF,CLF=@CLF,SJ=@SJ, Memo=@Memo  WHERE ID=@ID and InstanceId =@InstanceId     ";

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            cmd.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            cmd.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            cmd.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            cmd.Parameters.Add("@RGF", SqlDbType.Decimal).Value = RGF;
            cmd.Parameters.Add("@GLF", SqlDbType.Decimal).Value = GLF;
            cmd.Parameters.Add("@JJF", SqlDbType.Decimal).Value = JJF;
            cmd.Parameters.Add("@CLF", SqlDbType.Decimal).Value = CLF;
            cmd.Parameters.Add("@SJ", SqlDbType.Decimal).Value = SJ;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);

            // Runs only after the update returns, so a failed command leaves the state flags
            // untouched.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Deletes by Id and the instance id from parameters[0], and leaves the item's state flags
        /// as they are.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {


            string strSql;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = "DELETE FROM CB_FenbaoItemFinishedList_Lw  WHERE ID=@ID and InstanceId =@InstanceId     ";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            db.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Each context cast uses as, so an argument missing IPrj, IId or IContract makes the
        /// property read throw NullReferenceException before the command runs.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;

            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (parameters[0] as IContract).ContractId;
            cmd.Parameters.Add("@ResID", SqlDbType.VarChar).Value = ResId;
            cmd.Parameters.Add("@ResType", SqlDbType.VarChar).Value = ResType;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmd.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            cmd.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            cmd.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            cmd.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            cmd.Parameters.Add("@RGF", SqlDbType.Decimal).Value = RGF;
            cmd.Parameters.Add("@GLF", SqlDbType.Decimal).Value = GLF;
            cmd.Parameters.Add("@JJF", SqlDbType.Decimal).Value = JJF;
            cmd.Parameters.Add("@CLF", SqlDbType.Decimal).Value = CLF;
            cmd.Parameters.Add("@SJ", SqlDbType.Decimal).Value = SJ;
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            // These flag updates follow a successful write only.
            DoMarkAsOld();
            DoMarkClean();

        }

        #endregion

    }
}
