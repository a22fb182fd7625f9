/*
 * Records incoming material bills and the stock batches they create or draw down. A bill can be
 * filled from a MatInStorageCheckBillInstanceBiz loaded by id through CloneFromCheckNo, and is
 * written through SaveToDb. A normal save inserts a header row into Mat_Inner_InBuyBill, then for
 * each line in SubList a sub row plus a new Mat_RemainStore batch whose id equals the line id.
 * When IsBalance is true the save goes instead to SaveToBalanceDb, which stores the header flagged
 * 1 and negated line amounts, then subtracts each line from the batch named by its BillMatId. Both
 * paths write nothing unless IsCommitAction is true, and each per-line stock write throws a
 * DataException unless exactly one row is affected.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;
using Jalvovia.Platform;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatInStorageBuyBillInstanceBiz
            : CustomMatInStorageBuyBillInstanceBiz<MatInStorageBuyBillInstanceBiz>
    {
        /// <summary>
        /// Starts as an empty string, so a bill that never gets an invoice number writes '' rather
        /// than null into OS_InvoiceNo on either save path.
        /// </summary>
        private string _InvoiceNo = "";

        public MatInStorageBuyBillInstanceBiz()
        {
        }

        public string InvoiceNo
        {
            get
            {
                return _InvoiceNo;
            }
            set
            {
                // Assigning the value already held does nothing, so PropertyHasChanged runs only
                // on a real change.
                if (_InvoiceNo != value)
                {
                    _InvoiceNo = value;
                    PropertyHasChanged("InvoiceNo");
                }
            }
        }

        /// <summary>
        /// Loads the bill for billId through MatInStorageCheckBillInstanceBiz.Get and copies its
        /// Code into CheckNo, its lines into SubList and its header fields onto this object; fields
        /// not assigned below, such as PrjId, StorageCode, UnitCode, BizDate and InvoiceNo, keep
        /// whatever this object already held. It returns true on every path that reaches the end.
        /// </summary>
        public Boolean CloneFromCheckNo(string billId)
        {
            MatInStorageCheckBillInstanceBiz biz = MatInStorageCheckBillInstanceBiz.Get(billId);
            this.CheckNo = biz.Code;
            this.SubList.Clear();
            // SubList is replaced by a clone of the source bill's list, so later edits to these
            // lines do not go through the source bill's own SubList object.
            this.SubList = biz.SubList.Clone();


            this.ContractId = biz.ContractId;
            this.ContractCode = biz.ContractCode;
            this.ContractName = biz.ContractName;

            this.ActivityId = biz.ActivityId;
            this.ActivityName = biz.ActivityName;

            this.StorageId = biz.StorageId;
            this.StorageName = biz.StorageName;

            this.UnitId = biz.UnitId;
            this.UnitName = biz.UnitName;

            this.SupplyMode = biz.SupplyMode;

            this.SendNO = biz.SendNO;
            this.StorageManager = biz.StorageManager;
            this.StorageMan = biz.StorageMan;
            this.QualityMan = biz.QualityMan;
            this.SendMan = biz.SendMan;
            this.MatMan = biz.MatMan;
            this.Memo = biz.Memo;

            // These two calls run after all assignments, so the object ends in the state these
            // calls set rather than in whatever state the property setters above produced.
            this.DoMarkClean();

            this.MarkSaved(true);
            return true;
        }
        /// <summary>
        /// Writes the header, then one sub row and one new stock batch per line; all writes go to
        /// the "Jalvovia" database.
        /// </summary>
        protected override void SaveToDb()
        {
            // A non-commit save returns here before anything is written and before any mark flags
            // are changed.
            if (!IsCommitAction) return;

            // Balance bills take a separate path entirely and never reach the inserts below.
            if (IsBalance)
            {
                SaveToBalanceDb();
                return;
            }
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // The same @ID parameter fills both OS_ID and OS_LinkID, so the header row links to
            // itself.
            String sql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, "
                        + " OS_CheckNo,OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode,"
                        + "OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     "
                        + "OS_StorageManager,  OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate,OS_InvoiceNo)    "
                        + "Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode,@ActivityName,"
                        + "@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   @StorageManager,"
                        + "@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate,@InvoiceNo)";

            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = this.CheckNo;
            // The bit is fixed at 0 here; SaveToBalanceDb writes 1 into the same column, which is
            // what tells the two kinds of header rows apart.
            cmd.Parameters.Add("@IsBalance", SqlDbType.Bit).Value = 0;
            // Dates are sent as ten-character year-month-day strings, not as date parameters, so
            // any time part of BizDate is dropped.
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = this.StorageCode;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = this.ActivityName;
            cmd.Parameters.Add("@SupplyMode", SqlDbType.VarChar).Value = this.SupplyMode;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = this.ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = this.ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = this.ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = this.UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = this.UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            cmd.Parameters.Add("@SendNO", SqlDbType.VarChar).Value = this.SendNO;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = this.StorageManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = this.StorageMan;
            cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = this.QualityMan;
            cmd.Parameters.Add("@SendMan", SqlDbType.VarChar).Value = this.SendMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = this.InvoiceNo;

            db.ExecuteNonQuery(cmd);

            // The header is marked old and clean as soon as its row is written, before any line is
            // saved, so if a line write below throws, this object is already in that state.
            DoMarkAsOld();
            DoMarkClean();
            // The line row's OS_LinkID and OS_MID both take @InstanceId, the bill id, while OS_ID
            // takes the line's own id.
            String sqlMat = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID," 
                        +"OS_MID, OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice,"
                        + " OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@MatId, @MatCode, @MatName,    @MatQuality,"
                        + " @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";

            // The header command object is reused for the lines; its parameters are cleared at the
            // top of each iteration before the line values are added.
            cmd.CommandText = sqlMat;

            SqlCommand cmd1 = new SqlCommand();
            // Each line gets one new stock batch whose OS_ID and OS_BillMatID both take the line
            // id; this is the id that a balance bill's line later carries in BillMatId to find the
            // batch it draws from.
            String sqlInt1 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,"
                 + "   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount,"
                 + "OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName," 
                 +"@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";


            cmd1.CommandText = sqlInt1;

            // With an empty SubList only the header row is written and no stock batch is created.
            foreach (StorageBillMatItem item in this.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;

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
                cmd1.Parameters.Add("@BillId", SqlDbType.VarChar).Value = this.Id;
                cmd1.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;
                // Every batch created here is tagged with bill type "S".
                cmd1.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "S";
                cmd1.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = item.Id;
                cmd1.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cmd1.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;

                cmd1.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = StorageId;
                cmd1.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;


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
                // A new batch has no out date, so an empty string is stored; SaveToBalanceDb sets
                // this column when it draws from the batch.
                cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                // An insert of one row should report one affected row; any other count throws, and
                // the lines and batches already written in earlier iterations are not undone here.
                Int32 cnt = db.ExecuteNonQuery(cmd1);
                if (cnt != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！");

                // A line is marked clean and old only after both of its rows are written, so a
                // line that throws keeps its earlier state.
                item.DoMarkClean();
                item.DoMarkAsOld();
            }
        }
        /// <summary>
        /// Writes a balance bill: a header row flagged 1, one sub row per line with negated
        /// amounts, then a draw from each line's source stock batch, then removal of batches left
        /// at zero. It is reached from SaveToDb when IsBalance is true and repeats the commit check
        /// so a direct call behaves the same way.
        /// </summary>
        protected virtual void SaveToBalanceDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            String sql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, "
                        + " OS_CheckNo,OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode,"
                        + "OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     "
                        + "OS_StorageManager,  OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate,OS_InvoiceNo)    "
                        + "Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode,@ActivityName,"
                        + "@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   @StorageManager,"
                        + "@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate,@InvoiceNo)";


            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = this.CheckNo;
            cmd.Parameters.Add("@IsBalance", SqlDbType.Bit).Value = 1;
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = this.StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = this.StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = this.StorageCode;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = this.ActivityName;
            cmd.Parameters.Add("@SupplyMode", SqlDbType.VarChar).Value = this.SupplyMode;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = this.ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = this.ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = this.ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = this.UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = this.UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            cmd.Parameters.Add("@SendNO", SqlDbType.VarChar).Value = this.SendNO;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = this.StorageManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = this.StorageMan;
            cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = this.QualityMan;
            cmd.Parameters.Add("@SendMan", SqlDbType.VarChar).Value = this.SendMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = this.InvoiceNo;

            db.ExecuteNonQuery(cmd);

            // As in SaveToDb, the header is marked old and clean before any line is written.
            DoMarkAsOld();
            DoMarkClean();
            // Unlike the normal sub insert, this one also stores OS_BillId and OS_BillMatId from
            // each line, recording which source bill and batch the line draws from.
            String sqlMat = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillMatId,OS_MatID, OS_MatCode, OS_MatName,"
                        + "  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)      Values"
                        +"(@Id, @InstanceId, @PrjId, @InstanceId, @BillId,@BillMatId,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";



            cmd.CommandText = sqlMat;


            SqlCommand cmd1 = new SqlCommand();
            // The WHERE clause matches only when the batch holds at least the requested amount.
            // For example, a batch with amount 10 and a line amount of 4 drops to 6 and its total
            // price falls by the line's total; a line amount of 12 matches no row.
            String sqlInt1 = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount ";

            cmd1.CommandText = sqlInt1;


            // This loop does not mark lines clean or old, and an empty SubList writes only the
            // header before the cleanup delete.
            foreach (StorageBillMatItem item in this.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;

                // Amounts and totals are stored negated while unit prices stay as they are; a line
                // of amount 4 at price 5 with total 20 is stored as -4, 5 and -20.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = 0 - item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = 0 - item.TotalPrice;
                cmd.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = 0 - item.Amount1;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = 0 - item.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);



                cmd1.Parameters.Clear();
                // The batch is located by the line's BillMatId, which matches a batch OS_ID
                // created by the normal save path from that line's id.
                cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                // The stock update uses the positive line amount and total, because the UPDATE
                // itself subtracts them.
                cmd1.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd1.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                // The batch's out date is overwritten with this bill's date on each draw, so it
                // holds the date of the latest balance bill that drew from it.
                cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                Int32 cnt = db.ExecuteNonQuery(cmd1);
                // The update matches on the batch id and a sufficient amount, so a count other than
                // one means that batch is gone or too small; the exception stops the loop, and lines
                // already written stay written unless the caller's transaction rolls them back.
                if (cnt != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }

            // Runs once after all lines succeed and removes every batch in this storage and
            // project whose amount is exactly 0, including batches this bill did not touch; its
            // affected-row count is not checked.
            cmd1.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            cmd1.Parameters.Clear();
            cmd1.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd1.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId ;
            db.ExecuteNonQuery(cmd1);

        }
    }
}
