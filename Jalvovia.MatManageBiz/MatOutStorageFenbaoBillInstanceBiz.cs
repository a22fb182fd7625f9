/*
 * Writes a material out-of-storage bill and its line items to the database, and changes the
 * remaining-stock ledger to match. SaveToDb is the entry point: it does nothing unless
 * IsCommitAction is set, and otherwise picks one of two paths based on IsBalance. The plain path
 * inserts the header into Mat_Out_GongBan and one Mat_Out_GongBan_Sub row per SubList item. It
 * then subtracts each item from its Mat_RemainStore row and deletes emptied rows for the bill's
 * storage and project. The balance path, SaveToBalanceDb, writes the same header flagged
 * OS_IsBalance with negated detail amounts, then adds each item back into Mat_RemainStore,
 * inserting the row if it is missing.
 */
using System;
using System.Data.SqlClient;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 分宝出库业务单（业务类）
    /// </summary>
    [Serializable()]
    public class MatOutStorageFenbaoBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageFenbaoBillInstanceBiz>
    {
        /// <summary>
        /// 添加到数据库
        /// </summary>
        protected override void SaveToDb()
        {
            // Leaving early here means nothing is written and the object's old/clean flags are
            // left unchanged.
            if (!this.IsCommitAction) return;

            // The balance path replaces the whole plain path; nothing after the else runs when
            // IsBalance is true.
            if (IsBalance)
            {
                //生成出库领用单
                SaveToBalanceDb();
            }
            else
            {
                //系统
                string strSql;
                // Each statement below goes through this Database object with its own
                // ExecuteNonQuery call; no transaction is opened in this method.
                Database db = DatabaseFactory.CreateDatabase("Jalvovia");
                SqlCommand cmd = new SqlCommand();


                // The bill Id fills both OS_ID and OS_LinkID. OS_Man takes the value of LoanMan.
                strSql = @"Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityId,OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@ActivityId,@ActivityName,@ProxyCode,@Speciality,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";
                cmd.CommandText = strSql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
                // Dates are stored as "yyyy-MM-dd" text in VarChar parameters, so any time of day
                // in BizDate is dropped.
                cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
                cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
                cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
                cmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = ActivityId;
                cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
                cmd.Parameters.Add("@ProxyCode", SqlDbType.VarChar).Value = ProxyCode;
                cmd.Parameters.Add("@Speciality", SqlDbType.VarChar).Value = Speciality;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
                cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
                cmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
                cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
                cmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;
                cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
                // OS_ReportDate is the date on which the save runs, not the business date carried
                // in BizDate.
                cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
                db.ExecuteNonQuery(cmd);

                // The object is marked as saved right after the header insert, before any detail
                // or stock statement runs. An exception thrown later in this method does not undo
                // these flags.
                this.DoMarkAsOld();
                this.DoMarkClean();

                // This command is reused for each detail row. Both OS_LinkID and OS_MID are set to
                // the header Id, and each row's own OS_ID comes from the item.
                strSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";
                cmd.CommandText = strSql;

                SqlCommand cmd2 = new SqlCommand();

                // The OS_Amount >= @Amount guard makes the update touch no row when the batch is
                // missing or too small. For example, stock 4 and an outgoing amount of 5 give 0
                // affected rows. OS_ID here is matched against the item's BillMatId.
                string strSql2 = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount ";

                cmd2.CommandText = strSql2;
                // For each item, the detail row is inserted first and the stock decrement runs
                // second. If a decrement fails, the detail rows already inserted for this bill,
                // including the current one, stay written.
                foreach (StorageBillMatItem item in this.SubList)
                {
                    // Parameters are cleared on every pass because the same command object is
                    // reused for each item.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                    cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;

                    cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                    cmd.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = item.BillCode;
                    cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                    cmd.Parameters.Add("@BillType", SqlDbType.VarChar).Value = item.BillType;
     

                    cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                    cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                    cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                    cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                    cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                    cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                    // Amounts and prices go in unchanged here. The balance path writes the same
                    // fields negated.
                    cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                    cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                    cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                    cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                    cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = item.TotalPrice1;
                    cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;

                    db.ExecuteNonQuery(cmd);



                    cmd2.Parameters.Clear();
                    // The ledger row is found by BillMatId, not by the material Id. This links the
                    // outgoing quantity to the specific inbound batch line it draws from.
                    cmd2.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                    cmd2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                    cmd2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                    cmd2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");


                    // Both the row-count check and any database error are caught below, so every
                    // failure in this step ends up as the same rethrown exception type.
                    try
                    {
                        // Exactly one affected row is required. With stock 10 and an amount of 3
                        // the row drops to 7 and the check passes; a missing or short batch gives
                        // 0 and throws.
                        int stockRows = db.ExecuteNonQuery(cmd2); if (stockRows != 1) throw new DataException("更新库存表发生错误，影响行数为0！，" + item.BillMatId + " [" + item.MatName + "][" + item.MatCode + "][" + item.Amount + "] 当前批次不存在或量已不够本次出库。");
                    }
                    catch (Exception ee)
                    {
                        // The new Exception keeps the caught message as the start of its text and
                        // appends the batch line id, name, code and amount. The caught exception
                        // is not kept as an inner exception, so its type and stack are lost.
                        throw new Exception(ee.Message + "更新库存表发生错误！，" + item.BillMatId + " [" + item.MatName + "][" + item.MatCode + "][" + item.Amount + "]  当前批次不存在或量已不够本次出库。");
                    }

                   
                }


                // After all decrements, any ledger row whose amount is exactly 0 in this storage
                // and project is removed. This includes rows emptied by earlier bills, not only
                // rows touched by this one.
                cmd2.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
                cmd2.Parameters.Clear();
                cmd2.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
                cmd2.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
                // This runs only if every item's stock update succeeded, because a failure throws
                // out of the loop above.
                db.ExecuteNonQuery(cmd2); 


            }
 


        }

        /// <summary>
        /// 报账单
        /// </summary>
        protected virtual void SaveToBalanceDb()
        {
            // The commit check is repeated so the method behaves the same when an override or
            // subclass calls it directly rather than through SaveToDb.
            if (!this.IsCommitAction) return;

            //系统
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();


            // This matches the plain header insert plus OS_IsBalance, so a balance bill can be
            // told apart from a plain bill in the same table.
            strSql = @"Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_IsBalance,OS_ActivityId,OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode, @IsBalance,@ActivityId,@ActivityName,@ProxyCode,@Speciality,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            // The flag is sent as the integer 1 in a VarChar parameter.
            cmd.Parameters.Add("@IsBalance", SqlDbType.VarChar).Value = 1;
            cmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = ActivityId;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            cmd.Parameters.Add("@ProxyCode", SqlDbType.VarChar).Value = ProxyCode;
            cmd.Parameters.Add("@Speciality", SqlDbType.VarChar).Value = Speciality;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            cmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            cmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);

            // As on the plain path, the object is marked saved before the detail and ledger writes
            // run.
            this.DoMarkAsOld();
            this.DoMarkClean();

            strSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";
            cmd.CommandText = strSql;

            SqlCommand cmd2 = new SqlCommand();


            // All detail rows are inserted in this first loop. The stock ledger is changed only
            // afterwards, in a second pass over the same SubList.
            foreach (StorageBillMatItem item in this.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;

                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;

                cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                cmd.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = item.BillCode;
                cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                cmd.Parameters.Add("@BillType", SqlDbType.VarChar).Value = item.BillType;


                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                // Quantity and both totals are stored negated while unit prices stay positive. An
                // item of 5 units with a total of 50 is stored as -5 and -50.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -item.TotalPrice;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -item.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;

                db.ExecuteNonQuery(cmd);
            }

            //修改库存台账本
            foreach (StorageBillMatItem item in this.SubList)
            {
                string strSql2;
                // A batch line with no current amount is treated as absent and gets a new ledger
                // row. Otherwise its existing row is increased.
                if (StorageMatOperate.GetMatAmount(item.BillMatId).HasValue == false)
                {
                    // The new row's OS_ID and OS_BillMatID are both the item's BillMatId, which is
                    // the same key the plain path later uses to decrement it. TotalPrice1 is not
                    // stored in the ledger.
                    strSql2 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
                    cmd2.CommandText = strSql2;

                    cmd2.Parameters.Clear();

                    cmd2.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                    // The new ledger row points back to this bill as its source: BillId and
                    // BillCode are the header's Id and Code.
                    cmd2.Parameters.Add("@BillId", SqlDbType.VarChar).Value = Id;
                    cmd2.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;
                    // The new row is typed "L" and gets BizDate as its in-date, with an empty
                    // string as its out-date.
                    cmd2.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "L";
                    cmd2.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = item.BillMatId;
                    cmd2.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                    cmd2.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                    cmd2.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = StorageId;
                    cmd2.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
                    cmd2.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                    cmd2.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                    cmd2.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                    cmd2.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                    cmd2.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                    cmd2.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                    // Positive amounts are written here, so on this path the ledger gains stock
                    // even though the detail rows above hold negated values.
                    cmd2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                    cmd2.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                    cmd2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                    cmd2.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                    cmd2.Parameters.Add("@InDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                    cmd2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                
                }
                else
                {
                    // There is no amount guard here because adding cannot fall short. For example,
                    // a row holding 10 with an item of 3 becomes 13, and its out-date is set to
                    // BizDate.
                    strSql2 = "Update Mat_RemainStore  Set OS_Amount =OS_Amount+ @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice+@TotalPrice where OS_ID=@ID  ";
                    cmd2.CommandText = strSql2;

                    cmd2.Parameters.Clear();
                    cmd2.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                    cmd2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                    cmd2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                    cmd2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");

                }


                // The single-row check covers both the insert and the update. Unlike the plain
                // path, the DataException is not caught and wrapped here, so it goes straight to
                // the caller.
                int stockRows = db.ExecuteNonQuery(cmd2); if (stockRows != 1) throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }


        }

    }
}
