/*
 * Tracks a subcontract item's reported, audited and prior cumulative completion, derives money
 * values from the item's Price, and writes the row to the CB_FenbaoItemFinishedList table. The
 * setters keep each amount and its value in step. The DP_ properties add the current audited
 * figures to the prior cumulative ones for display, and Rate expresses that cumulative value
 * against TotalPrice. Insert, update and delete each open the database named Jalvovia and run
 * parameterized commands, reading context values from the parameters array the caller passes in.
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
    public class FenbaoItemFinishedInfo : BaseFenbaoItemInfo<FenbaoItemFinishedInfo>
    {

        #region 业务属性和方法

        double _ReportAmount;
        double _ReportTotalPrice;
        double _ConfirmAmount;
        double _ConfirmTotalPrice;
        /// <summary>
        /// These are the cumulative figures before the current period. The current audited values
        /// are added on top only in the DP_ getters and in Rate.
        /// </summary>
        double _TotalFinishedAmount;
        double _TotalFinishedMoney;

        public double ReportAmount
        {
            get { return _ReportAmount; }
            set
            {
                // An equal value returns early, so no change event is raised. The value is amount
                // times Price with no rounding, unlike the audited value.
                if (_ReportAmount != value)
                {
                    _ReportAmount = value;
                    _ReportTotalPrice = _ReportAmount * Price;
                    PropertyHasChanged("ReportAmount");
                }
            }
        }


        public double ReportTotalPrice
        {
            get { return _ReportTotalPrice; }
            // Stores the value as given and leaves ReportAmount untouched.
            set { _ReportTotalPrice = value; PropertyHasChanged("ReportTotalPrice"); }
        }

        [PropertyBind("审核完成量", 100, true, 10)]
        public double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                // The audited value is rounded to two decimals: amount 2 at Price 3.333 gives
                // 6.67.
                if (_ConfirmAmount != value)
                {
                    _ConfirmAmount = value;
                    _ConfirmTotalPrice = Math.Round(_ConfirmAmount * Price, 2);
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
                // When Price is 0 the value is dropped. Otherwise it is stored without changing
                // ConfirmAmount.
                if (Price != 0)
                {
                    _ConfirmTotalPrice = value;
                    PropertyHasChanged("ConfirmTotalPrice");
                }
            }
        }

        [PropertyBind("累计完成量(含本期)", 140, true, 12)]
        public double DP_TotalFinishedAmount
        {
            get
            {
                return _TotalFinishedAmount + _ConfirmAmount;
            }
            // The setter discards its value, so this sum changes only through TotalFinishedAmount
            // or ConfirmAmount.
            set
            {
            }
        }


        public double TotalFinishedAmount
        {
            get { return _TotalFinishedAmount; }
            set 
            {
                // Also resets the prior cumulative money to amount times Price, rounded to two
                // decimals, overwriting any value set through TotalFinishedMoney.
                if (_TotalFinishedAmount != value)
                {
                    _TotalFinishedAmount = value;
                    _TotalFinishedMoney = Math.Round(TotalFinishedAmount * Price, 2);
                    PropertyHasChanged("TotalFinishedAmount");
                }
            }
        }


        [PropertyBind("累计完成产值(元,含本期)", 140, true, 13)]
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
            // Assigned directly, with no change event and no effect on TotalFinishedAmount.
            set { _TotalFinishedMoney = value; }
        }

        [PropertyBind("累计完成率%", 100, true, 14)]
        public double? Rate
        {
            get
            {
                // Null when TotalPrice is not positive. Prior money 300 plus audited 250 against
                // TotalPrice 1000 gives 55.00.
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
        /// Expects parameters[0] to supply the project, instance id and contract id, and
        /// parameters[1] the master id, as OperationData reads them.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string strSql = "INSERT INTO CB_FenbaoItemFinishedList (ID,MID,PRJID,PRJName,InstanceId,ContractId,ResId,ResType,Code,Name,Units,Price,ReportAmount,ReportTotalPrice,ConfirmAmount, ConfirmTotalPrice,WorkContent, Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId ,@ContractId,@ResId,@ResType,@Code,@Name,@Units ,@Price,@ReportAmount,@ReportTotalPrice,@ConfirmAmount, @ConfirmTotalPrice,@WorkContent, @Memo)";
            this.OperationData(strSql, parameters);
        }

        /// <summary>
        /// Writes only the report, audit and memo columns of the row matched by this item's Id and
        /// the instance id from parameters[0].
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string strSql = "UPDATE CB_FenbaoItemFinishedList SET  ReportAmount=@ReportAmount, ReportTotalPrice=@ReportTotalPrice, ConfirmAmount=@ConfirmAmount, ConfirmTotalPrice=@ConfirmTotalPrice,  Memo=@Memo  WHERE ID=@ID and InstanceId =@InstanceId     ";
            this.OperationData(strSql, parameters);

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            cmd.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            cmd.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            cmd.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);

            // Reached only if both commands complete; an exception leaves the state flags
            // unchanged.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Removes the row matched by this item's Id and the instance id from parameters[0]. Unlike
        /// insert and update, it does not touch the item's state flags.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {


            string strSql;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = "DELETE FROM CB_FenbaoItemFinishedList  WHERE ID=@ID and InstanceId =@InstanceId     ";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            db.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Binds every insert column from this item and from the context objects. Each cast uses
        /// as, so an argument lacking IPrj, IId or IContract yields null, and the property read
        /// throws NullReferenceException before anything is written.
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
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            // Called only after ExecuteNonQuery returns, so a failed write leaves the state flags
            // as they were.
            DoMarkAsOld();
            DoMarkClean();

        }

        #endregion

    }
}
