/*
 * Writes a rent-in storage bill to the database, but only when the save is a commit. It inserts
 * one header row into Mat_In_RentInStorageBill. Then, for each RentBillMatInfo in SubList, it
 * inserts a detail row into Mat_In_RentInStorageBill_Sub and a stock row into Mat_RemainStore_ZZC.
 * One SqlCommand is reused for every statement, with its text and parameters swapped before each
 * run. The header and each item have their state flags reset only after their own inserts have
 * run.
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

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// Saves rent-in bills; the header fields and SubList it reads come from
    /// BaseStorageMatBillBiz&lt;TMatRentInStorageBillBiz&gt;, whose generic argument is this class
    /// itself.
    /// </summary>
    [Serializable()]
    public class TMatRentInStorageBillBiz : BaseStorageMatBillBiz<TMatRentInStorageBillBiz>
    {
        public TMatRentInStorageBillBiz()
        {
        }

        /// <summary>
        /// Overrides the base save hook and issues only inserts, so each call adds new header,
        /// detail and stock rows rather than updating existing ones.
        /// </summary>
        protected override void SaveToDb()
        {
            // When the action is not a commit, the method returns before building any command, so
            // nothing is written and no flags change.
            if (!IsCommitAction) return;
            // The Enterprise Library database named Jalvovia executes every command below; the
            // SqlCommand itself is never given a connection.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            string sql;



            // Header insert of twenty-four columns, each bound below to a same-named parameter
            // taken from the bill's own properties.
            sql = "INSERT INTO Mat_In_RentInStorageBill " +
                "(ID,PRJID,PRJName,Code,UnitCode,UnitId,UnitName,ReportDate," +
                "ReportPerson,ReportDept,BizDate,ContractId,ContractCode,ContractName,CheckMan,MatMan,SendMan,SendNo,QualityMan,StorageMan,StorageManager,SendUnit,LoanMan," +
                "Memo) VALUES " +
                "(@ID,@PRJID,@PRJName,@Code,@UnitCode,@UnitId,@UnitName,@ReportDate," +
                "@ReportPerson,@ReportDept,@BizDate,@ContractId,@ContractCode,@ContractName,@CheckMan,@MatMan,@SendMan,@SendNo,@QualityMan,@StorageMan,@StorageManager,@SendUnit,@LoanMan," +
                "@Memo)";

            command.CommandText = sql;
            // The bill's Id is reused below as MID on every detail row and as OS_BillID on every
            // stock row, which ties those rows back to this header.
            command.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            command.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
            command.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
            command.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = this.UnitCode;
            command.Parameters.Add("@UnitId", System.Data.SqlDbType.VarChar).Value = this.UnitId;
            command.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = this.UnitName;
            // Dates go as VarChar text in yyyy-MM-dd form, so the time of day is dropped and two
            // values on the same day give the same string.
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
            // Flags are reset only after the header insert returns; if that insert throws, the
            // method exits with the bill's flags unchanged and no items written.
            DoMarkAsOld();
            DoMarkClean();



            // Each item yields two statements in order, first its detail row and then its stock
            // row; an empty SubList leaves only the header row written.
            foreach (RentBillMatInfo dr in this.SubList)
            {

                #region 入库子表及物资库存
                // The detail row takes its project fields from the header and its material, Price
                // and Amount fields from the item, with MID linking it to the header Id.
                sql = "INSERT INTO Mat_In_RentInStorageBill_Sub " +
                        "(ID,MID,PRJID,PRJName,MatId,MatCode,MatName,MatType,MatUnits,MatQuality,Price,Amount," +
                        "Memo) VALUES " +
                        "(@ID,@MID,@PRJID,@PRJName,@MatId,@MatCode,@MatName,@MatType,@MatUnits,@MatQuality,@Price,@Amount," +
                        "@Memo)";
                // Each item adds a new stock row rather than changing an existing one, so stock
                // received by this bill stays separate, keyed by OS_ID.
                string sql_store;
                sql_store = "INSERT INTO Mat_RemainStore_ZZC " +
                        "(OS_ID,OS_PrjID,OS_PrjName,OS_PrjCode,OS_MatID,OS_MatCode,OS_MatName,OS_MatQuality,OS_MatType,OS_MatUnit,OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,OS_StorageID,OS_StorageName,OS_InDate," +
                        "OS_OutDate,OS_Flag,OS_Price,OS_Amount) VALUES " +
                        "(@OS_ID,@OS_PrjID,@OS_PrjName,@OS_PrjCode,@OS_MatID,@OS_MatCode,@OS_MatName,@OS_MatQuality,@OS_MatType,@OS_MatUnit,@OS_BillType,@OS_BillCode,@OS_BillMatID,@OS_BillID,@OS_StorageID,@OS_StorageName,@OS_InDate," +
                        "@OS_OutDate,@OS_Flag,@OS_Price,@OS_Amount)";
                // Clear is needed because the command still holds the previous statement's
                // parameters, and adding @ID again would otherwise duplicate that name.
                command.Parameters.Clear();
                command.CommandText = sql;
                command.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = dr.Id;
                command.Parameters.Add("@MID", System.Data.SqlDbType.VarChar).Value = Id;
                command.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                command.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                command.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = dr.MatId;
                command.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = dr.MatCode;
                command.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = dr.MatName;
                command.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = dr.MatQuality;
                command.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = dr.MatType;
                command.Parameters.Add("@MatUnits", System.Data.SqlDbType.VarChar).Value = dr.MatUnits;
                // Price and Amount go to the detail table as Float, but to the stock table below
                // as Decimal with scale 4.
                command.Parameters.Add("@Price", System.Data.SqlDbType.Float).Value = dr.Price;
                command.Parameters.Add("@Amount", System.Data.SqlDbType.Float).Value = dr.Amount;
                command.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = dr.Memo;
                db.ExecuteNonQuery(command);


                //物资库存

                command.Parameters.Clear();
                command.CommandText = sql_store;


                // The item's Id becomes OS_ID, so the same value keys both the detail row and its
                // stock row; an outbound bill later finds this stock row by that value.
                command.Parameters.Add("@OS_ID", System.Data.SqlDbType.VarChar).Value = dr.Id;
                // Project id and name for the stock row come from prjId and prjName, not from the
                // PrjId and PrjName properties used for the detail row.
                command.Parameters.Add("@OS_PrjID", System.Data.SqlDbType.VarChar).Value = prjId;
                command.Parameters.Add("@OS_PrjName", System.Data.SqlDbType.VarChar).Value = prjName;
                command.Parameters.Add("@OS_PrjCode", System.Data.SqlDbType.VarChar).Value = this.PrjCode;
                command.Parameters.Add("@OS_MatID", System.Data.SqlDbType.VarChar).Value = dr.MatId;
                command.Parameters.Add("@OS_MatCode", System.Data.SqlDbType.VarChar).Value = dr.MatCode;
                command.Parameters.Add("@OS_MatName", System.Data.SqlDbType.VarChar).Value = dr.MatName;
                command.Parameters.Add("@OS_MatQuality", System.Data.SqlDbType.VarChar).Value = dr.MatQuality;
                command.Parameters.Add("@OS_MatType", System.Data.SqlDbType.VarChar).Value = dr.MatType;
                command.Parameters.Add("@OS_MatUnit", System.Data.SqlDbType.VarChar).Value = dr.MatUnits;
                command.Parameters.Add("@OS_BillType", System.Data.SqlDbType.VarChar).Value = "S";	//实收单
                command.Parameters.Add("@OS_BillCode", System.Data.SqlDbType.VarChar).Value = this.Code;
                command.Parameters.Add("@OS_BillMatID", System.Data.SqlDbType.VarChar).Value = dr.BillId;
                command.Parameters.Add("@OS_BillID", System.Data.SqlDbType.VarChar).Value = Id;
                command.Parameters.Add("@OS_StorageID", System.Data.SqlDbType.VarChar).Value = this.StorageId;
                command.Parameters.Add("@OS_StorageName", System.Data.SqlDbType.VarChar).Value = this.StorageName;
                // OS_InDate is the business date, not the report date. OS_OutDate and OS_Flag
                // start as empty strings, and the out date is filled in when an outbound bill
                // draws this row down.
                command.Parameters.Add("@OS_InDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@OS_OutDate", System.Data.SqlDbType.VarChar).Value = "";
                command.Parameters.Add("@OS_Flag", System.Data.SqlDbType.VarChar).Value = "";

                // Decimal parameter with precision 18 and scale 4, so at most eighteen digits with
                // four after the point; for example, 1234.5 is sent as 1234.5000.
                SqlParameter param = new SqlParameter("@OS_Price", SqlDbType.Decimal);
                param.Precision = 18;
                param.Scale = 4;
                param.Value = dr.Price;

                command.Parameters.Add(param);

                param = new SqlParameter("@OS_Amount", SqlDbType.Decimal);
                param.Precision = 18;
                param.Scale = 4;
                param.Value = dr.Amount;

                command.Parameters.Add(param);

                db.ExecuteNonQuery(command);
                #endregion

                // The item's flags are reset only after both of its inserts succeed; an exception
                // on either leaves this item and all remaining items unmarked.
                dr.DoMarkAsOld();
                dr.DoMarkClean();



            }
        }
    }
}
