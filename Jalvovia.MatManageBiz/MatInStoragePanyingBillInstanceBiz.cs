/*
 * Turns the surplus lines of a stock-count bill into an inbound document and adds that surplus to
 * stock as new batches. LoadDataFromPandianBill reads the count bill by id, copies its code and
 * storage fields, and keeps only lines with a positive Amount2, rewriting their amounts. SaveToDb
 * then writes one header row, one detail row for each kept line, and one Mat_RemainStore batch row
 * for each line. The load has to run before the save, because the save writes whatever SubList
 * holds. With an empty SubList only the header row is written, and nothing is written unless
 * IsCommitAction is set.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Jalvovia.Core;
using System.ComponentModel.DataAnnotations;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// The base type takes this class itself as its generic argument, so the shared bill logic is
    /// typed to the inbound surplus bill.
    /// </summary>
    [Serializable()]
    public class MatInStoragePanyingBillInstanceBiz : CustomMatStoragePandianBillInstanceBiz<MatInStoragePanyingBillInstanceBiz>
    {
        /// <summary>
        /// Replaces this bill's code, storage fields and lines with those of count bill BillId;
        /// project, dates and people stay as they were. The lines are the item objects read from
        /// model.SubList, changed in place and then added here.
        /// </summary>
        public void LoadDataFromPandianBill(string BillId)
        {
            MatStoragePandianBillInstanceBiz model = MatStoragePandianBillInstanceBiz.Get(BillId);
            this.Code = model.Code;
            this.StorageId = model.StorageId;
            this.StorageCode = model.StorageCode;
            this.StorageName = model.StorageName;
            // Clearing first means a second load replaces the lines instead of appending to them.
            this.SubList.Clear();
            foreach (StoragePandianMatItem item in model.SubList)
            {
                // Only positive differences are kept; zero is dropped both here and by the
                // outbound loss bill, which takes the negative ones.
                if (item.Amount2 <= 0) continue;
                // Amount and Amount2 trade places, TotalPrice is recomputed from the new Amount,
                // and Amount1 ends with its starting value. Example: Amount 5, Amount1 2, Amount2
                // 3, Price 10 gives Amount 3, TotalPrice 30, Amount1 2, Amount2 5.
                var ItemLoss = item.Amount1;
                var ItemAdd = item.Amount;
                var curPandian = item.Amount2;
                item.Amount = curPandian;
                item.TotalPrice = item.Amount * item.Price;
                item.Amount1 = ItemLoss;
                item.Amount2 = ItemAdd;
                // Flagged as new and as a child, so this bill's save handles the line as an
                // unsaved line of its own.
                item.DoMarkAsNew();
               
                item.DoMarkAsChild();
                this.SubList.Add(item);
            }
        }
        protected override void SaveToDb()
        {
            // Without IsCommitAction the method returns before any write, and neither the header
            // nor its lines change their flags.
            if (!this.IsCommitAction) return;

            String strSql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();


            // OS_ID and OS_LinkID both take the bill Id, and the @CheckMan value is stored in
            // OS_Accountant.
            strSql = "Insert into Mat_Inner_StorageCheck(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, "
            + "OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode ,    "
            + "OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Accountant, OS_Person, OS_ReportDate)" +
            "    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date, " +
            "    @StorageID,@StorageName,@StorageCode ,     @Memo, " +
            "  @StorageManager,@PRJManager,@StorageMan,@CheckMan,@Person,@ReportDate)";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            // Dates go to the database as yyyy-MM-dd text; @ReportDate below is the day of the
            // save, not BizDate.
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");

            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = this.StorageCode;

            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;

            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = this.StorageManager;
            cmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = this.PRJManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = this.StorageMan;
            cmd.Parameters.Add("@CheckMan", SqlDbType.VarChar).Value = this.CheckMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);
            // The header is flagged old and clean as soon as its row is in and before any line is
            // written, so a failure in the loop leaves the header already flagged as saved.
            this.DoMarkAsOld();
            this.DoMarkClean();

            // The same command is reused for the detail rows: OS_LinkID and OS_MID both get the
            // header Id through @InstanceId, while OS_BillId, OS_BillCode and OS_BillMatId carry
            // the line's own references.
            strSql = " Insert into Mat_Inner_StorageCheck_Sub(OS_ID, OS_LinkID, OS_PrjID,"
            + "OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_MatID, OS_MatCode, OS_MatName, " +
            " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, "
            + " OS_Amount1,OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, " +
            " @InstanceId,@BillId,@BillCode,@BillMatId,@MatId, @MatCode, @MatName,   " +
            "  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, " +
            "  @Amount1,@Price1, @TotalPrice1,@Memo)";
            cmd.CommandText = strSql;

            ///
            ///修改库存量
            ///
            SqlCommand cmd1 = new SqlCommand();
            // Each line becomes a stock batch whose OS_ID and OS_BillMatID are the line Id; the
            // outbound loss bill draws on batches by OS_ID.
            String strSql1 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID, " +
            "  OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  " +
            "  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )  " +
            "   Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,  " +
            " @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  " +
            "  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
            cmd1.CommandText = strSql1;

            foreach (StoragePandianMatItem item in this.SubList)
            {
                // Both commands are reused for every line, so their parameters are cleared at the
                // start of each pass.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                cmd.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = item.BillCode;
                cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                cmd.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = item.Amount1;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = item.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);

                cmd1.Parameters.Clear();
                cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                // In the batch row OS_BillID and OS_BillCode point at this header rather than the
                // line's source bill, and OS_BillType is fixed to "P".
                cmd1.Parameters.Add("@BillId", SqlDbType.VarChar).Value = this.Id;
                cmd1.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = this.Code;
                cmd1.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "P";
                cmd1.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = item.Id;
                cmd1.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cmd1.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;

                cmd1.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = this.StorageId;
                cmd1.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;

                cmd1.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd1.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd1.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd1.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd1.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd1.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                cmd1.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd1.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd1.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                cmd1.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd1.Parameters.Add("@InDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                // OutDate starts as an empty string; the outbound loss bill sets it when it takes
                // stock from the batch.
                cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                int iResult = db.ExecuteNonQuery(cmd1);

                // Only the batch insert's row count is checked. Any result other than one row
                // throws DataException and ends the loop, after the rows for earlier lines have
                // already been executed.
                if (iResult != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！");

                // A line is flagged clean and old only after both of its rows are in.
                item.DoMarkClean();
                item.DoMarkAsOld();
            }

        }
    }
}
