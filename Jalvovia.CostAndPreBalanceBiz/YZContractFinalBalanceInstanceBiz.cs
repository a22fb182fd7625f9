/*
 * Saves a final-balance record to the JS_JiaFangFinalBalanceConfirm table, writing nothing unless
 * IsCommitAction is set. A deleted object removes its row by Id. Any other object replaces its row
 * by deleting it and then inserting every field, including the computed Target and Target1 and a
 * ReportDate taken from the current day. DataPortal_Delete removes a row by a given id after the
 * base delete has run.
 */
using System;

using Csla;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Adds no properties of its own; it differs from the _SM variant only in its shorter column
    /// list.
    /// </summary>
    [Serializable]
    public   class YZContractFinalBalanceInstanceBiz : BaseYZContractFinalBalanceInstanceBiz<YZContractFinalBalanceInstanceBiz>
    {
        #region Saveable Overridea
        protected override void SaveToDb()
        {
            // Without a commit action nothing is written, even when the object is deleted or has
            // changed.
            if (this.IsCommitAction == false)
                return;

            string saveSql = "";
            // Enterprise Library resolves the connection from the configuration entry named
            // Jalvovia. One SqlCommand is reused for every statement, which is why its parameters
            // are cleared before each use.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // A deleted object only loses its row; the insert path is not taken.
            if (this.IsDeleted)
            {
                saveSql = "DELETE FROM JS_JiaFangFinalBalanceConfirm WHERE  Id= @Id ";
                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                db.ExecuteNonQuery(cmd);


            }
            else if (IsCommitAction)
            {

                // Deleting first turns the insert into a replace, so one path saves both new and
                // existing records without a separate update statement.
                saveSql = " delete   JS_JiaFangFinalBalanceConfirm where  Id=@ID ";

                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                db.ExecuteNonQuery(cmd);

                // The column list and the value list run in the same order, so a new column needs
                // a placeholder here and a matching Parameters.Add below.
                saveSql = " Insert Into Js_JiaFangFinalBalanceConfirm " +
                         "  (Id,PrjId,PrjName,ContractId,ContractCode,ContractName,UnitId,UnitCode," +
                         "  UnitName,BizDate,BigCostomer,BalanceContent,BuildingArea,ContractMoney," +
                         "  BuildingType,SelfBuildingMoney," +
                         "  JiaZhiFBMoney,FinalBalanceMoney,SelfMoney,Target,JiazhiMoney,Target1,ReDoMoney," +
                         "  ChangeMoney,AddMoney,CompensationMoney,SealActualMoney," +
                         "  SelfMoney1,JiaZhiMoney1,ManageMoney,Memo,ReportPerson,ReportDate)" +
                         "" +
                          "" +
                   "  Values(" +
                        "@Id,@PrjId,@PrjName,@ContractId,@ContractCode,@ContractName,@UnitId,@UnitCode," +
                         "  @UnitName,@BizDate,@BigCostomer,@BalanceContent,@BuildingArea,@ContractMoney," +
                         "  @BuildingType,@SelfBuildingMoney," +
                         "  @JiaZhiFBMoney,@FinalBalanceMoney,@SelfMoney,@Target,@JiazhiMoney,@Target1,@ReDoMoney," +
                         "  @ChangeMoney,@AddMoney,@CompensationMoney,@SealActualMoney," +
                         "  @SelfMoney1,@JiaZhiMoney1,@ManageMoney,@Memo,@ReportPerson,@ReportDate)";



                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
                cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                // BizDate is sent as year-month-day text in a VarChar parameter, so its time of
                // day is not stored.
                cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@BigCostomer", SqlDbType.VarChar).Value = BigCostomer;
                cmd.Parameters.Add("@BalanceContent", SqlDbType.VarChar).Value = BalanceContent;
                cmd.Parameters.Add("@BuildingArea", SqlDbType.Decimal).Value = BuildingArea;
                cmd.Parameters.Add("@ContractMoney", SqlDbType.Decimal).Value = ContractMoney;
                cmd.Parameters.Add("@BuildingType", SqlDbType.VarChar).Value = BuildingType;
                cmd.Parameters.Add("@SelfBuildingMoney", SqlDbType.Decimal).Value = SelfBuildingMoney;
                cmd.Parameters.Add("@JiaZhiFBMoney", SqlDbType.Decimal).Value = JiaZhiFBMoney;
                cmd.Parameters.Add("@FinalBalanceMoney", SqlDbType.Decimal).Value = FinalBalanceMoney;
                cmd.Parameters.Add("@SelfMoney", SqlDbType.Decimal).Value = SelfMoney;
                // Target and Target1 have no backing fields, so the stored values are computed
                // from SelfMoney, JiazhiMoney and BuildingArea at the moment of saving.
                cmd.Parameters.Add("@Target", SqlDbType.Decimal).Value = Target;
                cmd.Parameters.Add("@JiazhiMoney", SqlDbType.Decimal).Value = JiazhiMoney;
                cmd.Parameters.Add("@Target1", SqlDbType.Decimal).Value = Target1;
                cmd.Parameters.Add("@ReDoMoney", SqlDbType.Decimal).Value = ReDoMoney;
                cmd.Parameters.Add("@ChangeMoney", SqlDbType.Decimal).Value = ChangeMoney;
                cmd.Parameters.Add("@AddMoney", SqlDbType.Decimal).Value = AddMoney;
                cmd.Parameters.Add("@CompensationMoney", SqlDbType.Decimal).Value = CompensationMoney;
                cmd.Parameters.Add("@SealActualMoney", SqlDbType.Decimal).Value = SealActualMoney;
                cmd.Parameters.Add("@SelfMoney1", SqlDbType.Decimal).Value = SelfMoney1;
                cmd.Parameters.Add("@JiaZhiMoney1", SqlDbType.Decimal).Value = JiaZhiMoney1;
                cmd.Parameters.Add("@ManageMoney", SqlDbType.Decimal).Value = ManageMoney;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                // ReportDate is taken from the clock of the machine running the save, not from a
                // property, so every save stamps it again.
                cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");


                db.ExecuteNonQuery(cmd);

                // These calls run only after both statements return; an exception from either
                // statement skips them.
                DoMarkAsOld();
                DoMarkClean();
            }
        }
        /// <summary>
        /// Runs the base delete first, then removes the row whose Id equals the given id; if the
        /// base call throws, this table is left untouched.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            string saveSql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            saveSql = "DELETE FROM JS_JiaFangFinalBalanceConfirm WHERE  Id= @Id ";
            cmd.Parameters.Clear();
            cmd.CommandText = saveSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }



        #endregion


    }
}
