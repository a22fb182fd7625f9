/*
 * Checks and saves a material issue bill with two detail lists: raw materials consumed, and
 * finished processed parts produced from them. DoValidate gathers every missing-field and quantity
 * problem into one message and throws once, so the caller sees all problems together. SaveToDb
 * runs only on a commit action. It writes the header row, then each raw-material line along with a
 * matching stock deduction, then each processed-part line, and finally deletes stock rows whose
 * quantity reached zero. The header Id is stored as the header's own id and link id, and every
 * detail row points back to it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Csla;
using Jalvovia.BizInterface;
using Jalvovia.Core;
using Jalvovia.BizSelect;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// Extends the generic issue-bill base with a second detail list, JGJSubList, for finished
    /// processed parts, passing its own type as the base's generic argument.
    /// </summary>
    [Serializable]
    public class MatOutStorageJGJMaterialBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageJGJMaterialBillInstanceBiz>
    {
        /// <summary>
        /// The default keyword is simply ActivityName, returned unchanged even when it is null or
        /// empty.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return ActivityName;
        }

        /// <summary>
        /// Returns true or throws; it never returns false. Missing header fields and empty lists
        /// are collected first, then per-item quantity errors are added, and the combined text
        /// becomes the exception message.
        /// </summary>
        public override bool DoValidate()
        {
            string ret = string.Empty;

            if (string.IsNullOrEmpty(this.Code))
                ret += "表单编码,\r\n";
            if (string.IsNullOrEmpty(this.StorageName))
                ret += "仓库名称、\r\n";
            if (string.IsNullOrEmpty(this.ActivityName))
                ret += "用料部位、\r\n";
            if (this.SubList.Count == 0)
                ret += "原材料消耗明细、\r\n";
            if (this.JGJSubList.Count == 0)
                ret += "加工件成品明细、\r\n";
            // The "required" suffix is added only once, after all missing-field names. Quantity
            // errors added later do not get it, so a bill with only quantity problems has no
            // suffix.
            if (!string.IsNullOrEmpty(ret))
                ret += " 为必填项。\r\n";

            // For each raw-material item, Amount is the issued quantity and Amount1 the loss,
            // going by the messages. Both checks can fire for one item: with Amount -1 and Amount1
            // 0, the first fires because of the negative amount and the second because 0 > -1.
            foreach (StorageBillMatItem dr in this.SubList)
            {
                if (dr.Amount < 0 || dr.Amount1 < 0) ret += dr.MatName + "[" + dr.MatCode + "]量不能小于 0 !\r\n ";
                if (dr.Amount1 > dr.Amount) ret += dr.MatName + "[" + dr.MatCode + "]损耗量不能大于 领出量 !\r\n ";
            }

            // A plain Exception carries the whole message. Callers that need to tell validation
            // failures apart can only do so by catching Exception.
            if (!string.IsNullOrEmpty(ret))
            {
                throw new Exception(ret);
            }

            return true;
        }

        /// <summary>
        /// Initialised to an empty list so that Count in DoValidate and the loop in SaveToDb work
        /// on a new object. The setter accepts any value, and a null assigned here would make both
        /// of those methods throw.
        /// </summary>
        private StorageBillMatList _JGJSubList = new StorageBillMatList();
        public StorageBillMatList JGJSubList
        {
            get { return this._JGJSubList; }
            set
            {
                this._JGJSubList = value;
            }
        }

        /// <summary>
        /// Write order matters: header first, then for each raw-material line an insert followed by
        /// a stock deduction, then the processed-part lines, then zero-stock cleanup. An exception
        /// at any step stops every later step.
        /// </summary>
        protected override void SaveToDb() 
            {
                // When this is not a commit action, nothing is written and the object is not
                // marked old or clean.
                if (!this.IsCommitAction) return;

                // Each statement below runs separately through this named database; no transaction
                // is opened in this method.
                Microsoft.Practices.EnterpriseLibrary.Data.Database dbConfig = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                SqlCommand cmd = new SqlCommand();

                //保存表头部分
                string strInsert = "Insert into Mat_Out_JGJMaterial(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code," +
                    "OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode,       OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo," +
                    "     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_LoanName, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date," +
                    "     @StorageID,@StorageName,@StorageCode,     @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";

                // @ID is used twice in the VALUES list, so OS_ID and OS_LinkID hold the same value
                // for the header row.
                cmd.CommandText = strInsert;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@PrjCode", System.Data.SqlDbType.VarChar).Value = this.PrjCode;
                cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
                // Dates are sent as yyyy-MM-dd text in VarChar parameters, so the time of day is
                // dropped.
                cmd.Parameters.Add("@Date", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@StorageID", System.Data.SqlDbType.VarChar).Value = this.StorageId;
                cmd.Parameters.Add("@StorageName", System.Data.SqlDbType.VarChar).Value = this.StorageName;
                cmd.Parameters.Add("@StorageCode", System.Data.SqlDbType.VarChar).Value = this.StorageCode;
                cmd.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = this.UnitCode;
                cmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = this.UnitId;
                cmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = this.UnitName;
                cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;
                cmd.Parameters.Add("@StorageManager", System.Data.SqlDbType.VarChar).Value = this.StorageManager;
                cmd.Parameters.Add("@PRJManager", System.Data.SqlDbType.VarChar).Value = this.PRJManager;
                cmd.Parameters.Add("@StorageMan", System.Data.SqlDbType.VarChar).Value = this.StorageMan;
                cmd.Parameters.Add("@LoanMan", System.Data.SqlDbType.VarChar).Value = this.LoanMan;
                cmd.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = this.ReportPerson;
                // The report date is the moment of saving, not BizDate, so a back-dated bill still
                // gets today's report date.
                cmd.Parameters.Add("@ReportDate", System.Data.SqlDbType.VarChar).Value = System.DateTime.Now.ToString("yyyy-MM-dd");
                dbConfig.ExecuteNonQuery(cmd);
                // The object is marked old and clean straight after the header insert. If a detail
                // statement then throws, the object already reports itself as saved.
                this.DoMarkAsOld();
                this.DoMarkClean();

                //保存明细表
                strInsert = " Insert into Mat_Out_JGJMaterial_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName," +
                                     " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1,OS_Price1, OS_TotalPrice1,OS_Memo)" +
                                     "      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName, " +
                                     "   @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice,  @Amount1,@Price1, @TotalPrice1,@Memo)";
                // The same command object is reused for the detail insert; its parameters are
                // cleared for every row.
                cmd.CommandText = strInsert;

                SqlCommand cmd2 = new SqlCommand();
                // The update matches only when the batch still holds at least the requested
                // amount. For example, with stock 5 and an issue of 8, no row is updated and the
                // check below throws. With stock 8 and an issue of 8, the row drops to 0 and is
                // removed by the final delete.
                String strUpdate = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount ";
                cmd2.CommandText = strUpdate;

                // Each raw-material line is inserted before its stock is deducted. A failed
                // deduction therefore throws after that line's insert statement has already run.
                foreach (StorageBillMatItem dr in this.SubList)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = dr.Id;
                    // The header Id fills both OS_LinkID and OS_MID of each detail row.
                    cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                    cmd.Parameters.Add("@BillId", System.Data.SqlDbType.VarChar).Value = dr.BillId;
                    cmd.Parameters.Add("@BillCode", System.Data.SqlDbType.VarChar).Value = dr.BillCode;
                    cmd.Parameters.Add("@BillMatId", System.Data.SqlDbType.VarChar).Value = dr.BillMatId;
                    cmd.Parameters.Add("@BillType", System.Data.SqlDbType.VarChar).Value = dr.BillType;
                    cmd.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = dr.MatId;
                    cmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = dr.MatCode;
                    cmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = dr.MatName;
                    cmd.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = dr.MatQuality;
                    cmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = dr.MatType;
                    cmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = dr.MatUnits;
                    cmd.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = dr.Amount;
                    cmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = dr.Price;
                    cmd.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = dr.TotalPrice;
                    cmd.Parameters.Add("@Amount1", System.Data.SqlDbType.Decimal).Value = dr.Amount1;
                    cmd.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = dr.Price1;
                    cmd.Parameters.Add("@TotalPrice1", System.Data.SqlDbType.Decimal).Value = dr.TotalPrice1;
                    cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = dr.Memo;

                    dbConfig.ExecuteNonQuery(cmd);

                    cmd2.Parameters.Clear();
                    // BillMatId picks the stock batch row that is reduced; the detail row's own Id
                    // is not used here.
                    cmd2.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = dr.BillMatId;
                    cmd2.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = dr.Amount;
                    cmd2.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = dr.TotalPrice;
                    // The stock row's out date is set to the bill's BizDate, not the save time.
                    cmd2.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                    // Any count other than exactly one row, whether the batch is missing or short,
                    // raises a DataException naming the material. The remaining lines and the
                    // processed-part inserts are then skipped.
                    int reCount = dbConfig.ExecuteNonQuery(cmd2);
                    if (reCount != 1) throw new DataException("更新库存表发生错误，影响行数为0！，" + dr.MatName + "[" + dr.MatCode + "] 当前批次不存在或量已不够本次出库。");
                }

                ///插入领料-加工件物资部分明细
                strInsert = " Insert into Mat_Out_PlanInJGJBill_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_MatID, OS_MatCode, OS_MatName," +
                                     " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1, OS_Memo)" +
                                     "      Values(@Id, @InstanceId, @PrjId, @InstanceId,@MatId, @MatCode, @MatName, " +
                                     "   @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";
                // Processed-part rows go to a separate table that has no loss columns (Amount1),
                // and their @Amount is bound to the item's Amount.
                cmd.CommandText = strInsert;

                // Processed-part lines are only inserted; no stock row is changed for them.
                foreach (StorageBillMatItem dr in this.JGJSubList)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = dr.Id;
                    cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                    cmd.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = dr.MatId;
                    cmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = dr.MatCode;
                    cmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = dr.MatName;
                    cmd.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = dr.MatQuality;
                    cmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = dr.MatType;
                    cmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = dr.MatUnits;
                    cmd.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = dr.Amount;
                    cmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = dr.Price;
                    cmd.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = dr.TotalPrice;
                    cmd.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = dr.Price1;
                    cmd.Parameters.Add("@TotalPrice1", System.Data.SqlDbType.Decimal).Value = dr.TotalPrice1;
                    cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = dr.Memo;

                    dbConfig.ExecuteNonQuery(cmd);
                }

                //删除数量为0结存的记录
                cmd2.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
                // Deletes every zero-quantity stock row for this storage and project, including
                // rows zeroed by earlier bills, not just those touched above. Rows with a positive
                // quantity stay.
                cmd2.Parameters.Clear();
                cmd2.Parameters.Add("@StorageID", System.Data.SqlDbType.VarChar).Value = this.StorageId;
                cmd2.Parameters.Add("@PrjID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                dbConfig.ExecuteNonQuery(cmd2);
        }
    }
}
