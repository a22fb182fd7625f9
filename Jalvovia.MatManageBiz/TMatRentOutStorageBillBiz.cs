/*
 * Writes a rent-out storage bill, but only when the save is a commit. It inserts a header row into
 * Mat_Out_RentInStorageBill. Then, for each RentBillMatInfo in SubList, it inserts a detail row
 * into Mat_Out_RentInStorageBill_Sub and reduces the matching stock row in Mat_RemainStore_ZZC.
 * The stock step draws down the row whose OS_ID equals the item's BillMatId, stamps the out date
 * and removes stock rows that reach zero. A failed or zero-row stock update throws, which stops
 * the loop before that item's flags are reset.
 */
using System;
using Jalvovia.Platform;
using Jalvovia.Core;
using Csla;
using Csla.Core;
using Csla.Data;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data;
using System.Data.SqlClient;
using Jalvovia.MatManageBiz;


namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料出库单（单据）
    /// </summary>
    [Serializable()]
    public class TMatRentOutStorageBillBiz : BaseStorageMatBillBiz<TMatRentOutStorageBillBiz>
    {
        public TMatRentOutStorageBillBiz()
        {
        }


        /// <summary>
        /// Inserts the header and detail rows, then reduces existing stock rather than inserting
        /// it; the rows it reduces are the ones the rent-in bill inserts into Mat_RemainStore_ZZC.
        /// </summary>
        protected override void SaveToDb()
        {
            // A non-commit action returns at once, with nothing written and no flags changed.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();

            string sql;



            // Header insert using the same twenty-four columns and bindings as the rent-in bill,
            // but into the out table.
            sql = "INSERT INTO Mat_Out_RentInStorageBill " +
                "(ID,PRJID,PRJName,Code,UnitCode,UnitId,UnitName,ReportDate," +
                "ReportPerson,ReportDept,BizDate,ContractId,ContractCode,ContractName,CheckMan,MatMan,SendMan,SendNo,QualityMan,StorageMan,StorageManager,SendUnit,LoanMan," +
                "Memo) VALUES " +
                "(@ID,@PRJID,@PRJName,@Code,@UnitCode,@UnitId,@UnitName,@ReportDate," +
                "@ReportPerson,@ReportDept,@BizDate,@ContractId,@ContractCode,@ContractName,@CheckMan,@MatMan,@SendMan,@SendNo,@QualityMan,@StorageMan,@StorageManager,@SendUnit,@LoanMan," +
                "@Memo)";

            command.CommandText = sql;
            command.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            command.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
            command.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
            command.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = this.UnitCode;
            command.Parameters.Add("@UnitId", System.Data.SqlDbType.VarChar).Value = this.UnitId;
            command.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = this.UnitName;
            command.Parameters.Add("@ReportDate", System.Data.SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            command.Parameters.Add("@ReportPerson", System.Data.SqlDbType.VarChar).Value = this.ReportPerson;
            command.Parameters.Add("@ReportDept", System.Data.SqlDbType.VarChar).Value = this.ReportDept;
            command.Parameters.Add("@BizDate", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            command.Parameters.Add("@ContractId", System.Data.SqlDbType.VarChar).Value = this.ContractId;
            command.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = this.ContractCode;
            command.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = this.ContractName;
            command.Parameters.Add("@CheckMan", System.Data.SqlDbType.VarChar).Value = this.CheckMan;
            command.Parameters.Add("@MatMan", System.Data.SqlDbType.VarChar).Value = this.MatMan;
            command.Parameters.Add("@SendMan", System.Data.SqlDbType.VarChar).Value = this.SendMan;
            command.Parameters.Add("@SendNo", System.Data.SqlDbType.VarChar).Value = this.SendNo;
            command.Parameters.Add("@QualityMan", System.Data.SqlDbType.VarChar).Value = this.QualityMan;
            command.Parameters.Add("@StorageMan", System.Data.SqlDbType.VarChar).Value = this.StorageMan;
            command.Parameters.Add("@StorageManager", System.Data.SqlDbType.VarChar).Value = this.StorageManager;
            command.Parameters.Add("@SendUnit", System.Data.SqlDbType.VarChar).Value = this.SendUnit;
            command.Parameters.Add("@LoanMan", System.Data.SqlDbType.VarChar).Value = this.LoanMan;
            command.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(command);
            // Flags are reset only after the header insert returns, so a failing insert leaves
            // them unchanged and writes no items.
            DoMarkAsOld();
            DoMarkClean();

            // An empty SubList leaves only the header row; otherwise each item writes its detail
            // row before its stock is touched.
            foreach (RentBillMatInfo dr in SubList)
            {

                #region 出库子表及物资库存
                // Unlike the rent-in detail row, this one also records BillId, BillCode and
                // BillMatId, which name the source bill item the material is drawn from.
                sql = "INSERT INTO Mat_Out_RentInStorageBill_Sub " +
                       "(ID,MID,PRJID,PRJName,BillId,BillCode,BillMatId,MatId,MatCode,MatName,MatType,MatUnits,MatQuality,Price,Amount," +
                       "Memo) VALUES " +
                       "(@ID,@MID,@PRJID,@PRJName,@BillId,@BillCode,@BillMatId,@MatId,@MatCode,@MatName,@MatType,@MatUnits,@MatQuality,@Price,@Amount," +
                       "@Memo)";

                string OS_Sql;
                // Two statements run in one batch. The first subtracts the item's amount from its
                // stock row and sets the out date; the second deletes every stock row in the table
                // whose amount is now zero. For example, stock of 10 minus 4 leaves 6 and the row
                // stays, while 10 minus 10 leaves 0 and the row is removed.
                OS_Sql = " UPDATE Mat_RemainStore_ZZC SET OS_Amount= OS_Amount-@Amount,OS_OutDate =@OutDate  WHERE OS_ID=@Id " +
                        " DELETE FROM Mat_RemainStore_ZZC WHERE OS_Amount=0 ";

                command.Parameters.Clear();
                command.CommandText = sql;
                command.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = dr.Id;
                command.Parameters.Add("@MID", System.Data.SqlDbType.VarChar).Value = Id;
                command.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                command.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                command.Parameters.Add("@BillCode", System.Data.SqlDbType.VarChar).Value = dr.BillCode;
                command.Parameters.Add("@BillMatID", System.Data.SqlDbType.VarChar).Value = dr.BillMatId;
                command.Parameters.Add("@BillID", System.Data.SqlDbType.VarChar).Value = dr.BillId;
                command.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = dr.MatId;
                command.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = dr.MatCode;
                command.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = dr.MatName;
                command.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = dr.MatType;
                command.Parameters.Add("@MatUnits", System.Data.SqlDbType.VarChar).Value = dr.MatUnits;
                command.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = dr.MatQuality;
                // The detail row receives Amount as Float, while the stock update below subtracts
                // it as Decimal(18,4).
                command.Parameters.Add("@Price", System.Data.SqlDbType.Float).Value = dr.Price;
                command.Parameters.Add("@Amount", System.Data.SqlDbType.Float).Value = dr.Amount;
                command.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = dr.Memo;
                db.ExecuteNonQuery(command);




                //物资库存
                command.Parameters.Clear();
                // Parameters were cleared just before this, because the detail insert's @ID and
                // @Amount would otherwise still be attached to the command.
                command.CommandText = OS_Sql;
                // The stock row is located by the item's BillMatId, which must equal an existing
                // OS_ID for the update to change anything.
                command.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = dr.BillMatId;

                // Amount is bound as Decimal with precision 18 and scale 4, the same way the
                // rent-in bill writes OS_Amount.
                SqlParameter param = new SqlParameter("@Amount", SqlDbType.Decimal);
                param.Precision = 18;
                param.Scale = 4;
                param.Value = dr.Amount;

                command.Parameters.Add(param);

                command.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd"); ;

                int r = 0;

                // Any database error from the batch is replaced by a new exception whose message
                // names the material; the original exception is not attached as the inner
                // exception.
                try
                {
                    r = db.ExecuteNonQuery(command);
                }
                catch (Exception)
                {
                    throw new Exception("更新库存时发生语句或约束条件错误：" + dr.MatName);
                }

                // r is the affected-row count that ExecuteNonQuery reports for the batch. Zero
                // means no stock row matched BillMatId and nothing was deleted, which is reported
                // as stock that is insufficient or no longer exists.
                if (r == 0)
                {
                    throw new Exception(dr.MatName + " 帐面量不足或已不存在。");
                }

                #endregion
                // The item's flags are reset only after its stock update passes both checks; a
                // throw leaves this item and all later items unmarked.
                dr.DoMarkAsOld();
                dr.DoMarkClean();



            }

        }


    }
}
