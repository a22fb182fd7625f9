/*
 * Handles purchase return bills for material storage. A return is built from the stock batches
 * still left from one earlier purchase bill. Committing it writes the bill with negated quantities
 * and takes those quantities out of the batches. CopyInBuyBill calls DataPortal.Create, which runs
 * DataPortal_Create on a fresh instance to read that bill's header and remaining batches, then
 * copies the header fields and lines onto the current object. FormateBalanceData turns a loaded
 * bill into a new, uncommitted balance bill, which SaveToDb hands to SaveToBalanceDb to write
 * positive quantities and put stock back into each batch or recreate it.
 */
using System;
using System.Text;
using Csla;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla.Validation;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// Serializable lets the CSLA data portal serialize the object when the portal runs on the far
    /// side of a boundary.
    /// </summary>
    [Serializable]
    public class MatInStorageBuyBillBackInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<MatInStorageBuyBillBackInstanceBiz>
    {
        /// <summary>
        /// 拷贝一条购货退货单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CopyInBuyBill(string id)
        {
            // DataPortal.Create with a string argument runs DataPortal_Create(string) on a new
            // instance. The id is matched against OS_ID in Mat_Inner_Inbuybill, not against this
            // object's own Id, so purchaseBill holds that bill's header and one line per remaining
            // batch.
            MatInStorageBuyBillBackInstanceBiz purchaseBill = DataPortal.Create<MatInStorageBuyBillBackInstanceBiz>(id);
            // Only header fields are taken over. Id, Code, project fields and dates keep this
            // object's own values, so the copy is saved under this bill's identity rather than the
            // source bill's.
            ContractId = purchaseBill.ContractId;
            ContractCode = purchaseBill.ContractCode;
            ContractName = purchaseBill.ContractName;
            StorageId = purchaseBill.StorageId;
            StorageCode = purchaseBill.StorageCode;
            StorageName = purchaseBill.StorageName;
            SupplyMode = purchaseBill.SupplyMode;
            ActivityId = purchaseBill.ActivityId;
            ActivityName = purchaseBill.ActivityName;
            UnitId = purchaseBill.UnitId;
            UnitCode = purchaseBill.UnitCode;
            UnitName = purchaseBill.UnitName;
            CheckNo = purchaseBill.CheckNo;
            // The lines arrive as DataPortal_Create built them: each has a fresh Id, carries its
            // batch id in BillMatId and is marked child and new, so SaveToDb inserts them as new
            // line rows.
            this.SubList = purchaseBill.SubList;
            // Always returns true. A source bill with no remaining batches produces no rows, so no
            // lines are added and no error is raised.
            return true;
        }

        /// <summary>
        /// Prepares a loaded bill to be saved as a new balance bill. The fresh Id stops the insert
        /// from reusing the id of the row it was loaded from. IsBalance makes SaveToDb hand off to
        /// SaveToBalanceDb, and IsNew with IsCommited false leaves it as a new, uncommitted object.
        /// Always returns true.
        /// </summary>
        public override bool  FormateBalanceData()
        {
            this.Id =Guid.NewGuid().ToString();
            this.IsBalance = true;
            this.IsCommited = false;
            this.IsNew = true;
            // Each line needs a new Id as well, because SaveToBalanceDb keys the line row by
            // item.Id and, when the batch is gone, also keys the recreated batch row by that same
            // Id.
            foreach (StorageBillMatItem item in this.SubList)
            {
                item.Id = Guid.NewGuid().ToString();
            }
            // PropertyHasChanged marks the object dirty, so the CSLA save that follows sees
            // changes to write.
            this.PropertyHasChanged("");
            return true;
        }
        /// <summary>
        /// Loads one purchase bill by id. The join yields one row per stock batch whose OS_BillID
        /// is that bill, each paired with the bill line sharing the batch's OS_ID. Every row
        /// becomes one new line, and the header fields come from the bill itself.
        /// </summary>
        protected  void DataPortal_Create(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // Amount comes from the batch, which is what is still in stock, and Amount1 from the
            // original bill line. For example, a line of 10 with 4 left loads as Amount 4 and
            // Amount1 10. A bill line whose batch no longer exists has no row in the inner join
            // and is left out.
            cmd.CommandText = @"  Select  os_code as  code,  A.OS_UnitId     as  UnitID   ,     A.OS_UnitName               as  UnitName,      A.OS_UnitCode               as  UnitCode,      A.OS_ContractID             as  ContractID,    A.OS_ContractCode           as  ContractCode,  A.OS_ContractName           as  ContractName,  A.OS_SupplyMode             as  SupplyMode,    A.OS_ActivityName           as  ActivityName,  A.OS_StorageManager         as  StorageManager ,  A.OS_MaterialMan            as  MaterialMan,   A.OS_StorageMan             as  StorageMan,    A.OS_QualityMan             as  QualityMan,    A.OS_SendNO                 as  SendNO,        A.OS_SendMan                as  SendMan,       A.OS_StorageID              as  StorageID,    A.OS_StorageCode            as  StorageCode,   A.OS_StorageName            as  StorageName,   B.OS_id                     AS  BillMatID   ,  B.OS_Matid                  AS  MatID   ,      B.OS_Billid                 AS  BillID   ,     B.OS_BillCode               AS  BillCode   ,   B.OS_BillType               AS  BillType   ,   B.OS_MatName                AS  MatName    ,   B.OS_matcode                AS  matcode    ,   B.OS_MatTYpe                AS  MatTYpe    ,   B.OS_MatUnit                AS  MatUnit    ,   B.OS_MatQuality             AS  MatQuality ,   B.OS_Amount                 AS  MatAmount     ,   B.OS_Price                  AS  MatPrice      ,   C.OS_Amount                 AS  MatAmount1          from Mat_Inner_Inbuybill a ,  Mat_RemainStore b ,Mat_Inner_Inbuybill_sub c  where  a.os_ID =@BillId   and a.os_id =b.OS_billID and c.OS_ID=b.OS_ID ";
            cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
            Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(db.ExecuteReader(cmd));
            // Header fields are reassigned on every row. All rows belong to the same bill, so the
            // values simply repeat; with no rows the header keeps whatever it held before.
            while (dr.Read())
            {
                this.CheckNo = dr.GetString("code");
                this.StorageId = dr.GetString("StorageId");
                this.StorageName = dr.GetString("StorageName");
                this.StorageCode = dr.GetString("StorageCode");
                this.ContractId = dr.GetString("ContractId");
                this.ContractCode = dr.GetString("ContractCode");
                this.ContractName = dr.GetString("ContractName");
                this.UnitId = dr.GetString("UnitId");
                this.UnitName = dr.GetString("UnitName");
                this.SupplyMode = dr.GetInt32("SupplyMode");
                this.ActivityName = dr.GetString("ActivityName");
                StorageBillMatItem item = new StorageBillMatItem();
                // A new Guid is used so the line does not take over the batch id or the original
                // line id. The batch id goes into BillMatId, which SaveToDb uses to find the batch
                // to reduce.
                item.Id = Guid.NewGuid().ToString();
                item.BillId = dr.GetString("BillId");
                item.BillCode = dr.GetString("BillCode");
                item.BillMatId = dr.GetString("BillMatId");
                item.BillType = dr.GetString("BillType");
                item.MatId = dr.GetString("MatId");
                item.MatCode = dr.GetString("MatCode");
                item.MatName = dr.GetString("MatName");
                item.MatType = dr.GetString("MatType");
                item.MatUnits = dr.GetString("MatUnit");
                item.MatQuality = dr.GetString("MatQuality");
                item.Amount1 = dr.GetDecimal("MatAmount1");
                item.Amount = dr.GetDecimal("MatAmount");
                item.Price = dr.GetDecimal("MatPrice");
                // The line value is the remaining amount times the batch price, e.g. 4 at 2.5
                // gives 10. SaveToDb later subtracts this same TotalPrice from the batch.
                item.TotalPrice = item.Amount * item.Price;
                item.TotalPrice1 = item.Price1 * item.Amount;
                // Marked child so it is saved through the bill, and new so it counts as a row
                // still to be inserted rather than updated.
                item.DoMarkAsChild();
                item.DoMarkAsNew();
                this.SubList.Add(item);
            }
            dr.Close();
        }
        /// <summary>
        /// Runs only on a commit action. Opening-balance bills go to SaveToBalanceDb instead. Every
        /// statement goes through Database.ExecuteNonQuery on its own, inside the transaction of
        /// BaseInstanceBiz's DataPortal_Insert/Update, so a failure partway through undoes them all.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!base.IsCommitAction) return;
            if (IsBalance)
            {
                SaveToBalanceDb();
                return;
            }
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            //保存主表
            string sql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, OS_CheckNo,OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode,OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     OS_StorageManager,  OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode,@ActivityName,@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   @StorageManager,@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate)";
            cmd.CommandText = sql;
            //一级属性信息
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = base.Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            // A null CheckNo is written as an empty string here, whereas SaveToBalanceDb passes
            // CheckNo unchanged.
            cmd.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = CheckNo ?? string.Empty;
            // Written as false without reading the property, since balance bills have already left
            // through the branch above.
            cmd.Parameters.Add("@IsBalance", SqlDbType.Bit).Value = false;
            // Dates are sent as yyyy-MM-dd text, so only the day part of BizDate and ReportDate is
            // stored.
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            cmd.Parameters.Add("@SupplyMode", SqlDbType.VarChar).Value = SupplyMode;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@SendNO", SqlDbType.VarChar).Value = SendNO;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = QualityMan;
            cmd.Parameters.Add("@SendMan", SqlDbType.VarChar).Value = SendMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
            // The line insert reuses cmd with new text. OS_LinkID and OS_MID both take the bill
            // Id, which ties each line row to its header row.
            sql = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillMatId,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId, @BillId,@BillMatId,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";
            cmd.CommandText = sql;
            SqlCommand cmd1 = new SqlCommand();

            // The OS_Amount >= @Amount guard means the update touches no row when the batch holds
            // less than the line asks for, and the count check below turns that into an exception.
            // For example, a batch at 10 / 100 returning 3 / 30 ends at 7 / 70, while a batch
            // holding only 2 is left untouched.
            string sql1 = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount >= @Amount  ";
            cmd1.CommandText = sql1;

            // For each line, the return line is inserted first and then its batch is reduced. The
            // loop stops with an exception at the first batch that cannot cover its line.
            foreach (StorageBillMatItem item in this.SubList)
            {
                // Parameters are cleared for each line; otherwise the previous line's parameters
                // would still be attached alongside the new ones.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = base.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                // The return line stores negative amount and totals, while Price, Amount1 and
                // Price1 stay positive. For example, returning 3 at 5 writes OS_Amount -3 and
                // OS_TotalPrice -15.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -item.TotalPrice;
                cmd.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = item.Amount1;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -item.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);
                // The line is marked clean and old as soon as its row is inserted, before the
                // stock update for it runs.
                item.DoMarkClean();
                item.DoMarkAsOld();

                cmd1.Parameters.Clear();
                // The batch is found by BillMatId, the batch id set in DataPortal_Create, and
                // reduced by the positive Amount and TotalPrice rather than the negated values
                // written to the line row.
                cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                cmd1.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd1.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                int count = db.ExecuteNonQuery(cmd1);
                // The update must change exactly one batch row. Zero rows means the batch no
                // longer exists or holds less than the quantity being returned.
                if (count != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }
            // After every line is applied, batches left at zero are deleted. This covers any zero
            // batch in this storage and project, not only the ones this bill reduced.
            cmd1.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            cmd1.Parameters.Clear();
            cmd1.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd1.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            db.ExecuteNonQuery(cmd1);
        }

        /// <summary>
        /// Writes a balance bill with the same header and line inserts as SaveToDb, but with
        /// IsBalance true and positive amounts. Each line's quantity is then put back into stock.
        /// It is virtual, so a subclass can replace it.
        /// </summary>
        protected virtual void SaveToBalanceDb()
        {
            // The commit check is repeated so that a call from anywhere other than SaveToDb also
            // writes nothing unless the base reports a commit action.
            if (!base.IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            //保存主表
            string sql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, OS_CheckNo,OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode,OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     OS_StorageManager,  OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode,@ActivityName,@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   @StorageManager,@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate)";
            cmd.CommandText = sql;
            //一级属性信息
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = base.Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = CheckNo;
            cmd.Parameters.Add("@IsBalance", SqlDbType.Bit).Value = true;
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            cmd.Parameters.Add("@SupplyMode", SqlDbType.VarChar).Value = SupplyMode;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@SendNO", SqlDbType.VarChar).Value = SendNO;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = QualityMan;
            cmd.Parameters.Add("@SendMan", SqlDbType.VarChar).Value = SendMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
            sql = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillMatId,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId, @BillId,@BillMatId,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";
            cmd.CommandText = sql;
            // All lines are inserted first, then stock is updated in a second pass. A failure in
            // the second pass undoes the line rows with the rest of the save.
            foreach (StorageBillMatItem item in this.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = base.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = item.BillId;
                cmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = item.BillMatId;
                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                // Amounts and totals are written positive here, the opposite sign from the return
                // lines written in SaveToDb.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                cmd.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = item.Amount1;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = item.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);
            }
            // cmd1 is created once, and its text and parameters are reset for each line, because
            // the statement depends on whether that line's batch still exists.
            SqlCommand cmd1 = new SqlCommand();
            foreach (StorageBillMatItem item in this.SubList)
            {
                // The batch that the line names (BillMatId) is looked up, as the update branch
                // targets it; only when it is gone is a new batch row keyed by the line's own id.
                if (StorageMatOperate.GetMatAmount(item.BillMatId) == null)
                {
                    // A missing batch is recreated as a row owned by this bill. Its OS_ID and
                    // OS_BillMatID are the line's Id, OS_BillID and OS_BillCode are this bill's Id
                    // and Code, and the full line amount and total become its stock.
                    string sql1 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
                    cmd1.CommandText = sql1;
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                    cmd1.Parameters.Add("@BillId", SqlDbType.VarChar).Value = base.Id;
                    cmd1.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;
                    cmd1.Parameters.Add("@BillType", SqlDbType.VarChar).Value ="S";
                    cmd1.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = item.Id;
                    cmd1.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                    cmd1.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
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
                    cmd1.Parameters.Add("@InDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                    // A recreated batch gets an empty OS_OutDate, while the update branch sets
                    // OS_OutDate to BizDate.
                    cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                }
                else
                {
                    // On an existing batch the amount and the total price are both added back.
                    // Example: a batch at 10 / 100, after adding 5 at 10, ends at 15 / 150.
                    string sql1 = "Update Mat_RemainStore  Set OS_Amount =OS_Amount+ @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice+@TotalPrice where OS_ID=@ID  ";
                    cmd1.CommandText = sql1;
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
                    cmd1.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                    cmd1.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;
                    cmd1.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                }
                // An insert affects one row. An update has no amount guard, so it affects none
                // only when the batch with that id is removed after the GetMatAmount lookup, and
                // that case throws.
                int count = db.ExecuteNonQuery(cmd1);
                if (count != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在。");

            }
        }
    }
}
