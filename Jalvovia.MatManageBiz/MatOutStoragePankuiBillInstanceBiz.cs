/*
 * Turns the shortage lines of a stock-count bill into an outbound document and takes that shortage
 * out of existing stock batches. LoadDataFromPandianBill keeps only count lines with a negative
 * Amount2 and turns them into positive amounts. SaveToDb writes the header and one detail row per
 * line, then subtracts each line from the batch whose OS_ID equals the line's BillMatId. Once
 * every line has been applied, it deletes the emptied batches. The load must run before the save,
 * and nothing is written unless IsCommitAction is set.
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
    [Serializable()]
    public class MatOutStoragePankuiBillInstanceBiz : CustomMatStoragePandianBillInstanceBiz<MatOutStoragePankuiBillInstanceBiz>
    {
        /// <summary>
        /// Does the same rewriting as the inbound surplus bill, but for negative Amount2; the count
        /// bill's item objects are changed in place and added here.
        /// </summary>
        public void LoadDataFromPandianBill(string BillId)
        {
            MatStoragePandianBillInstanceBiz model = MatStoragePandianBillInstanceBiz.Get(BillId);
            this.Code = model.Code;
            this.StorageId = model.StorageId;
            this.StorageCode = model.StorageCode;
            this.StorageName = model.StorageName;
            this.SubList.Clear();
            foreach (StoragePandianMatItem item in model.SubList)
            {
                // Zero and positive differences are skipped, so only shortages become outbound
                // lines.
                if (item.Amount2 >= 0) continue;
                var ItemLoss = item.Amount1;
                var ItemAdd = item.Amount;
                var curPandian = item.Amount2;
                // Negated so that the amount taken out is positive. Example: Amount 8, Amount1 1,
                // Amount2 -4, Price 2.5 gives Amount 4, TotalPrice 10, Amount1 1, Amount2 8.
                item.Amount = -curPandian;
                item.TotalPrice = item.Amount * item.Price;
                item.Amount1 = ItemLoss;
                item.Amount2 = ItemAdd;
                item.DoMarkAsNew();
            
                item.DoMarkAsChild();
                this.SubList.Add(item);
               
            }
        }
        protected override void SaveToDb()
        {
            // Without IsCommitAction nothing is written and no flags change.
            if (!this.IsCommitAction) return;

            String strSql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();


            // Uses the same header layout as the inbound bill but writes to Mat_Out_StorageCheck;
            // OS_ID and OS_LinkID both take Id, and @CheckMan fills OS_Accountant.
            strSql = "Insert into Mat_Out_StorageCheck(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, "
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
            // The header is flagged as saved before any line is processed.
            this.DoMarkAsOld();
            this.DoMarkClean();

            strSql = " Insert into Mat_Out_StorageCheck_Sub(OS_ID, OS_LinkID, OS_PrjID,"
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
       
            // OS_Amount>=@Amount keeps a batch from going below zero: with 3 on hand and 4
            // requested, no row matches. TotalPrice is subtracted on its own, so the batch value
            // drops by the line's TotalPrice and is not recomputed from a price.
            String strSqlu = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,"
            +"OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount ";
            cmd1.CommandText = strSqlu;

            foreach (StoragePandianMatItem item in this.SubList)
            {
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
                // The batch is matched by the line's BillMatId, not by the line's own Id.
                cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                cmd1.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd1.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                // OutDate is overwritten by each draw, so it holds the date of the latest bill to
                // take from the batch.
                cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");

                int iResult = db.ExecuteNonQuery(cmd1);

                // The update has to touch exactly one batch. A missing batch, or one holding less
                // than the line's amount, changes no rows and stops the save, naming the material.
                if (iResult != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，"+item.MatName+"["+
                        item.MatCode+"] 当前批次不存在或量已不够本次出库。");
            }

            // Runs only after every line has succeeded. It removes each batch at exactly zero in
            // this storage and project, including batches this bill did not touch. Example: a
            // batch of 4 drawn by 4 falls to 0 and is deleted, while a batch of 10 drawn by 4
            // stays at 6.
            cmd1.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            cmd1.Parameters.Clear();
            cmd1.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
            cmd1.Parameters.Add("@PrjID", SqlDbType.VarChar).Value =this.PrjId;
            db.ExecuteNonQuery(cmd1);
        }
    }
}
