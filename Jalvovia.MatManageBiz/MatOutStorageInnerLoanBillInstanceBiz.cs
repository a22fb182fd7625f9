/*
 * Writes an inner-use or loan issue bill to the database once the bill is committed, taking one of
 * two paths chosen by IsBalance. The normal path inserts the header into Mat_Out_Lingyong. For
 * each SubList item it then inserts a detail row into Mat_Out_Lingyong_Sub and takes the item's
 * amount and total price off its Mat_RemainStore batch, and finally deletes emptied batches for
 * the bill's storage and project. The balance path writes the header flagged as balance, stores
 * each detail with negated quantities, and puts the amounts back into stock, adding a batch row
 * where none is found. Both paths send header and detail rows through one SqlCommand and stock
 * changes through a second, clearing parameters before each new statement.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.BizInterface;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 内部及借调领用单实例相关业务对象
    /// </summary>
    [Serializable]
    public class MatOutStorageInnerLoanBillInstanceBiz : CustomMatOutStorageInnerLoanBillInstanceBiz<MatOutStorageInnerLoanBillInstanceBiz>
    {
        #region 保存到数据库

        /// <summary>
        /// Entry point for persisting the bill; it picks the balance or the normal issue path and
        /// returns without writing anything unless this is a commit action.
        /// </summary>
        protected override void SaveToDb()
        {
            // Any save that is not a commit leaves the database untouched, and the object is not
            // marked old or clean.
            if (!this.IsCommitAction) return;

            // A balance bill returns stock instead of consuming it, so it goes through
            // SaveToBalanceDb and skips the stock decrement and zero-row delete below.
            if (this.IsBalance)
            {
                SaveToBalanceDb();
            }
            else
            {
                Database database = DatabaseFactory.CreateDatabase("Jalvovia");
                SqlCommand command = new SqlCommand();

                // The @ID parameter fills both OS_ID and OS_LinkID, so the header row links to
                // itself.
                string sqlInsert1 = "Insert into Mat_Out_Lingyong(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode,  OS_MatUse,    OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_LoanName, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode, @MatUse,    @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";
                command.CommandText = sqlInsert1;

                command.Parameters.Add("@ID",SqlDbType.VarChar).Value=this.Id;
                command.Parameters.Add("@PrjID",SqlDbType.VarChar).Value=this.PrjId;
                command.Parameters.Add("@PrjName",SqlDbType.VarChar).Value=this.PrjName;
                command.Parameters.Add("@PrjCode",SqlDbType.VarChar).Value=this.PrjCode;
                command.Parameters.Add("@Code",SqlDbType.VarChar).Value=this.Code;
                // Dates go to the database as "yyyy-MM-dd" text in VarChar parameters, so a
                // BizDate of 5 March is sent as the ten-character string with that date and no
                // time part.
                command.Parameters.Add("@Date",SqlDbType.VarChar).Value=this.BizDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@StorageID",SqlDbType.VarChar).Value=this.StorageId;
                command.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
                command.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = this.StorageCode;
                command.Parameters.Add("@MatUse", SqlDbType.VarChar).Value = this.MatUse;
                command.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = this.UnitCode;
                command.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = this.UnitId;
                command.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
                command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
                command.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value =this.StorageManager ;
                command.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = this.PRJManager;
                command.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = this.StorageMan;
                command.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = this.LoanMan;
                command.Parameters.Add("@Person", SqlDbType.VarChar).Value =
                    this.ReportPerson;
                // The report date is today on the machine running this code, not the bill's
                // BizDate.
                command.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
                
                // The header is written before any detail or stock row, so a failure in the item
                // loop below happens after this row has already been executed.
                database.ExecuteNonQuery(command);

                // The object is marked old and clean right after the header insert, before any
                // item is processed, so an exception in the loop does not undo these marks.
                base.DoMarkAsOld();
                base.DoMarkClean();
                // @InstanceId appears twice in the VALUES list and fills both OS_LinkID and OS_MID
                // with the header's Id, tying each detail row to its bill.
                String sqlInsertSub = " Insert into Mat_Out_Lingyong_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

                SqlCommand command2 = new SqlCommand();

                // The OS_Amount >= @Amount guard makes the decrement conditional; for a batch
                // holding 10 units worth 50, an item of 4 units worth 20 leaves 6 units worth 30,
                // while an item of 12 units matches no row.
                String updateSql = @"Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount ";
                command2.CommandText = updateSql;
                // Each item produces two statements in order, its detail insert through command
                // and its stock decrement through command2, so stock is checked for each item
                // before the next item is written.
                foreach(StorageBillMatItem item in this.SubList){
                    command.CommandText = sqlInsertSub;
                    StorageBillMatItem subItem = item;
                    // The header parameters are still on the command at this point; clearing them
                    // keeps same-named parameters from piling up as the command is reused for
                    // every item.
                    command.Parameters.Clear();
                    command.Parameters.Add("@Id", SqlDbType.VarChar).Value = subItem.Id;
                    command.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                    command.Parameters.Add("@PrjId",SqlDbType.VarChar).Value=this.PrjId;
                    command.Parameters.Add("@BillId", SqlDbType.VarChar).Value = subItem.BillId;
                    command.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = subItem.BillCode;
                    command.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = subItem.BillMatId;
                    command.Parameters.Add("@BillType", SqlDbType.VarChar).Value = subItem.BillType;
                    command.Parameters.Add("@MatId", SqlDbType.VarChar).Value = subItem.MatId;
                    command.Parameters.Add("@MatCode", SqlDbType.VarChar).Value =subItem.MatCode;
                    command.Parameters.Add("@MatName", SqlDbType.VarChar).Value = subItem.MatName;
                    command.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = subItem.MatQuality;
                    command.Parameters.Add("@MatType", SqlDbType.VarChar).Value = subItem.MatType;
                    command.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value =subItem.MatUnits;
                    // Quantities and prices are sent as decimals exactly as held by the item,
                    // positive on this path.
                    command.Parameters.Add("@Amount", SqlDbType.Decimal).Value =subItem.Amount;
                    command.Parameters.Add("@Price", SqlDbType.Decimal).Value = subItem.Price;
                    command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value =subItem.TotalPrice ;
                    command.Parameters.Add("@Price1", SqlDbType.Decimal).Value =subItem.Price1;
                    command.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = subItem.TotalPrice1;
                    command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = subItem.Memo;
                    database.ExecuteNonQuery(command);

                    // command2 keeps its update text for the whole loop, so only its parameters
                    // need resetting per item.
                    command2.Parameters.Clear();
                    // The stock batch is found by matching OS_ID to the item's BillMatId, so each
                    // item must carry the id of the batch it draws from.
                    command2.Parameters.Add("@Id", SqlDbType.VarChar).Value =subItem.BillMatId;
                    command2.Parameters.Add("@Amount", SqlDbType.Decimal).Value =subItem.Amount;
                    command2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value =subItem.TotalPrice;
                    command2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value =this.BizDate.ToString("yyyy-MM-dd");
                    int stockRows = database.ExecuteNonQuery(command2);
                    // Exactly one batch row must match. Zero rows means no batch has this id or it
                    // holds too little, and the save stops at this line with the error.
                    if (stockRows != 1)
                    {
                        throw new DataException("更新库存表发生错误，影响行数为0！，" + subItem.MatName + "[" + subItem.MatCode + "] 当前批次不存在或量已不够本次出库。");
                    }

                }


                //删除某些处理
                command2.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
                // After all decrements, every batch row in this storage and project whose amount
                // is exactly zero is removed, including zero rows left by earlier bills, not only
                // those touched here.
                command2.Parameters.Clear();
                command2.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
                command2.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                // This delete runs only if every item's decrement matched one row, because a
                // mismatch throws out of the loop first.
                database.ExecuteNonQuery(command2);
            }
        }

        /// <summary>
        /// Writes a balance bill, the reverse of a normal issue: detail rows record negative
        /// quantities and stock is increased by the item amounts.
        /// </summary>
        protected virtual void SaveToBalanceDb()
        {
            // Repeated here so a direct call without a commit action also writes nothing.
            if (!IsCommitAction) return;

            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();

            // Same header as the normal path plus OS_IsBalance, which marks the row as a balance
            // bill.
            string sqlInsert1 = "Insert into Mat_Out_Lingyong(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_IsBalance, OS_MatUse,    OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_LoanName, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@IsBalance, @MatUse,    @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";
            command.CommandText = sqlInsert1;

            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            command.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            command.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            command.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            command.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@Date", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            command.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
            command.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
            command.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = this.StorageCode;
            // The integer 1 is sent through a VarChar parameter, so the column receives the flag
            // as text.
            command.Parameters.Add("@IsBalance", SqlDbType.VarChar).Value = 1;
            command.Parameters.Add("@MatUse", SqlDbType.VarChar).Value = this.MatUse;
            command.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = this.UnitCode;
            command.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = this.UnitId;
            command.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            command.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = this.StorageManager;
            command.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = this.PRJManager;
            command.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = this.StorageMan;
            command.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = this.LoanMan;
            command.Parameters.Add("@Person", SqlDbType.VarChar).Value =
                this.ReportPerson;
            command.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");

            database.ExecuteNonQuery(command);

            // As on the normal path, the object becomes old and clean before any detail or stock
            // statement runs.
            base.DoMarkAsOld();
            base.DoMarkClean();
            String sqlInsertSub = " Insert into Mat_Out_Lingyong_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

            SqlCommand command2 = new SqlCommand();

            // The first loop writes every detail row before any stock change; the stock loop below
            // runs only after all detail inserts have been executed.
            foreach (StorageBillMatItem item in this.SubList)
            {
                command.CommandText = sqlInsertSub;
                StorageBillMatItem subItem = item;
                // Clearing removes the header parameters on the first pass and the previous item's
                // on later passes.
                command.Parameters.Clear();
                command.Parameters.Add("@Id", SqlDbType.VarChar).Value = subItem.Id;
                command.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                command.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                command.Parameters.Add("@BillId", SqlDbType.VarChar).Value = subItem.BillId;
                command.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = subItem.BillCode;
                command.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = subItem.BillMatId;
                command.Parameters.Add("@BillType", SqlDbType.VarChar).Value = subItem.BillType;
                command.Parameters.Add("@MatId", SqlDbType.VarChar).Value = subItem.MatId;
                command.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = subItem.MatCode;
                command.Parameters.Add("@MatName", SqlDbType.VarChar).Value = subItem.MatName;
                command.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = subItem.MatQuality;
                command.Parameters.Add("@MatType", SqlDbType.VarChar).Value = subItem.MatType;
                command.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = subItem.MatUnits;
                // Amount, total price and TotalPrice1 are negated for the detail row, so an item
                // of 4 units worth 20 is stored as -4 and -20; Price and Price1 keep their sign.
                command.Parameters.Add("@Amount", SqlDbType.Decimal).Value =- subItem.Amount;
                command.Parameters.Add("@Price", SqlDbType.Decimal).Value = subItem.Price;
                command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value =-subItem.TotalPrice ;
                command.Parameters.Add("@Price1", SqlDbType.Decimal).Value = subItem.Price1;
                command.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value =- subItem.TotalPrice1;
                command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = subItem.Memo;
                database.ExecuteNonQuery(command);
            }

            // For each item, either a new stock row is prepared or an existing batch is topped up,
            // and then the one prepared statement runs at the end of the iteration.
            foreach (StorageBillMatItem subItem in this.SubList)
            {
                // 如果库存中不存在该批次
                if (StorageMatOperate.GetMatAmount(subItem.BillMatId).HasValue == false)
                {
                    #region 新增一行数据
               // Used when GetMatAmount returns no value for the item's BillMatId, meaning no
               // stock amount is found for that batch.
               String insertMatRemainStore = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
                command2.CommandText =  insertMatRemainStore ;

                 
                command2.Parameters.Clear();
                    // The new stock row's OS_ID is the item's own Id, while the item's BillMatId
                    // goes into OS_BillMatID.
                    command2.Parameters.Add("@Id", SqlDbType.VarChar).Value =subItem.Id;
                   // The stock row records this bill's Id and Code as its source bill.
                   command2.Parameters.Add("@BillId", SqlDbType.VarChar).Value =this.Id;
                command2.Parameters.Add("@BillCode", SqlDbType.VarChar).Value =this.Code;
                // The source bill type is the fixed text "L" for every row added by a balance
                // bill.
                command2.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "L";
                command2.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = subItem.BillMatId;
                command2.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                command2.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                command2.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = this.StorageId ;
                command2.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
                command2.Parameters.Add("@MatId", SqlDbType.VarChar).Value =subItem.MatId ;
                command2.Parameters.Add("@MatCode", SqlDbType.VarChar).Value =subItem.MatCode;
                command2.Parameters.Add("@MatName", SqlDbType.VarChar).Value = subItem.MatName;
                command2.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = subItem.MatQuality;
                command2.Parameters.Add("@MatType", SqlDbType.VarChar).Value = subItem.MatType;
                command2.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value =subItem.MatUnits;
                // The positive item amount and total price are stored, so the new batch holds
                // exactly what this bill returns; no TotalPrice1 is written to stock.
                command2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = subItem.Amount;
                command2.Parameters.Add("@Price", SqlDbType.Decimal).Value = subItem.Price;
                command2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = subItem.TotalPrice;
                command2.Parameters.Add("@Price1", SqlDbType.Decimal).Value = subItem.Price1;
                command2.Parameters.Add("@InDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                // A new batch starts with an empty out date, while its in date is the bill's
                // BizDate.
                command2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                    #endregion
                }
                else
                {
                    #region 更新库存数量
                    // Adds the item's amount and total price back to the existing batch with no
                    // lower bound; a batch holding 6 units worth 30 and an item of 4 units worth
                    // 20 give 10 units worth 50, and the out date is set to BizDate.
                    String updateSql = @"Update Mat_RemainStore  Set OS_Amount =OS_Amount+ @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice+@TotalPrice where OS_ID=@ID  ";
                    command2.CommandText = updateSql;
                    

                    command2.Parameters.Clear();
                    // As on the normal path, the batch is matched by OS_ID equal to the item's
                    // BillMatId.
                    command2.Parameters.Add("@Id", SqlDbType.VarChar).Value = subItem.BillMatId;
                    command2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = subItem.Amount;
                    command2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = subItem.TotalPrice;
                    command2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                    #endregion
                }
                // Either the insert or the update must touch exactly one row; any other count
                // throws, and the message text is the same one the normal issue path uses.
                int stockRows = database.ExecuteNonQuery(command2);
                if (stockRows != 1)
                {
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + subItem.MatName + "[" + subItem.MatCode + "] 当前批次不存在或量已不够本次出库。");
                }

            }
        }

        #endregion

    }
}
