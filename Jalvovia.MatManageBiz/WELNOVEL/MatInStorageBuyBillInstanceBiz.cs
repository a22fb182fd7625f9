/*
 * Material purchase inbound bill entity that checks its header and material lines, fills itself
 * from one of three kinds of source bill, and writes itself to the database. The three Clone
 * methods each load a source bill by ID. They store its Code in CheckNo, replace SubList with the
 * source lines and copy the header fields, then reset the entity's tracking flags. DoValidate
 * reports every problem at once by throwing, and returns true only when nothing was found.
 * SaveToDb runs only when IsCommitAction is set. It inserts one header row, then for each line one
 * detail row and one remaining-stock row, flagging the header and each line as saved after its
 * inserts.
 */
using System;
using Jalvovia.MatManageBiz.WELNOVEL;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料入库单实体类 （实现数据的 增 删 改 的功能）
    /// </summary>
   [Serializable]
    public class MatInStorageBuyBillInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<MatInStorageBuyBillInstanceBiz>
    {
        /// <summary>
        /// Returns the Memo text as this bill's default keyword.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return Memo;
        }
        #region 实体校验
        /// <summary>
        /// 进行实体分别性校验
        /// </summary>
        /// <returns>true:成功 ; 失败返回Exception 异常 </returns>
        public override bool DoValidate()
        {
            // Problems are appended to one string so that a single exception lists every failure,
            // not just the first.
            string errorMessage = "";

            // Missing required fields are joined with trailing commas: with Code and StorageName
            // both empty the text becomes "表单编码,仓库名称," before the suffix below is added.
            if (string.IsNullOrEmpty(Code))//进行空值校验
                errorMessage = errorMessage + "表单编码,";
            if (string.IsNullOrEmpty(StorageName))
                errorMessage = errorMessage + "仓库名称,";
            // The "required" suffix is added only when at least one required field is missing, so
            // the line-item messages that follow never get it.
            if (!string.IsNullOrEmpty(errorMessage))
                errorMessage = errorMessage + " 为必填项。\r\n";

            // An empty SubList is reported here, and the loop below then adds nothing.
            if (SubList.Count == 0)
                errorMessage += "材料列表不能为空记录 !\r\n ";

            foreach (var item in SubList  )
            {
                // Each item is checked on its own and can add both messages. Amount1 5 with Amount
                // 6 fails the first check. Amount1 -3 with Amount -2 fails only the second.
                if (item.Amount1 < item.Amount)
                    errorMessage += item.MatName + "[" + item.MatCode + "]" + "送货数据量不能小于合格数量 ! \r\n";
                if (item.Amount < 0)
                    errorMessage += item.MatName + "[" + item.MatCode + "]" + "量不能小于 0 !\r\n ";
            }
            // Failure is signalled by throwing rather than by returning false, so any call that
            // returns always gets true.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new Exception(errorMessage);
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 根据验收单编号 复制为入库单
        /// </summary>
        /// <param name="billId">验收单ID</param>
        /// <returns></returns>
        public bool CloneFromCheckNo(string billId)
        {
            // The source check bill's Code becomes this bill's CheckNo, which SaveToDb writes to
            // OS_CheckNo.
            MatInStorageCheckBillInstanceBiz storageBill = MatInStorageCheckBillInstanceBiz.Get(billId);
            CheckNo = storageBill.Code;
            // The current lines are cleared, then SubList is replaced by whatever the source's
            // SubList.Clone() returns.
            SubList.Clear();
            SubList = storageBill.SubList.Clone();
            foreach (var item in SubList )
            {
                // Price1 starts equal to the source price. BillMatId keeps the source line's Id
                // before each line gets a fresh GUID, and that GUID is what SaveToDb writes as
                // OS_ID for the detail and stock rows.
                item.Price1 = item.Price;
                item.BillMatId = item.Id;
                item.Id = Guid.NewGuid().ToString();
            }
            // Header fields are copied from the source. Code, BizDate, PrjId and the report fields
            // keep this entity's own values.
            ContractId = storageBill.ContractId;
            ContractCode = storageBill.ContractCode;
            ContractName = storageBill.ContractName;
            ActivityId = storageBill.ActivityId;
            ActivityName = storageBill.ActivityName;
            StorageId = storageBill.StorageId;
            StorageName = storageBill.StorageName;
            UnitId = storageBill.UnitId;
            UnitName = storageBill.UnitName;
            SupplyMode = storageBill.SupplyMode;
            StorageManager = storageBill.StorageManager;
            StorageMan = storageBill.StorageMan;
            QualityMan = storageBill.QualityMan;
            SendMan = storageBill.SendMan;
            MatMan = storageBill.MatMan;
            Memo = storageBill.Memo;

            // Once the copy is done, the entity is marked clean and MarkSaved(true) is applied, so
            // the copied values are not flagged as fresh edits.
            this.DoMarkClean();
            this.MarkSaved(true);
            return true;
        }

        /// <summary>
        /// 根据引入材料验收单（安全帽模块）的ID
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public bool CloneFromAQCheckNo(string billId)
        {
            // Unlike the other two clone methods, this one leaves the cloned lines' Id, BillMatId
            // and Price1 exactly as the clone produced them. It also does not copy QualityMan.
            AQMatInStorageCheckBillInstanceBizEx storageBill = AQMatInStorageCheckBillInstanceBizEx.Get(billId);
            CheckNo = storageBill.Code;
            SubList.Clear();
            SubList = storageBill.SubList.Clone();

            ContractId = storageBill.ContractId;
            ContractCode = storageBill.ContractCode;
            ContractName = storageBill.ContractName;
            ActivityId = storageBill.ActivityId;
            ActivityName = storageBill.ActivityName;
            StorageId = storageBill.StorageId;
            StorageName = storageBill.StorageName;
            UnitId = storageBill.UnitId;
            UnitName = storageBill.UnitName;
            SupplyMode = storageBill.SupplyMode;
            StorageManager = storageBill.StorageManager;
            StorageMan = storageBill.StorageMan;
            SendMan = storageBill.SendMan;
            MatMan = storageBill.MatMan;
            Memo = storageBill.Memo;

            this.DoMarkClean();
            this.MarkSaved(true);
            return true;
        }
        /// <summary>
        /// Loads a bill of the ZG purchase type and copies it the same way as CloneFromCheckNo. It
        /// re-keys each line and keeps the old Id in BillMatId, but does not seed Price1 or copy
        /// QualityMan.
        /// </summary>
        public bool CloneFromZGBillNo(string billId)
        {
            ZGMatInStorageBuyBillInstanceBiz storageBill = ZGMatInStorageBuyBillInstanceBiz.Get(billId);
            CheckNo = storageBill.Code;
            SubList.Clear();
            SubList = storageBill.SubList.Clone();
            foreach (var item in SubList)
            {
                item.BillMatId = item.Id;
                item.Id = Guid.NewGuid().ToString();
            }
            ContractId = storageBill.ContractId;
            ContractCode = storageBill.ContractCode;
            ContractName = storageBill.ContractName;
            ActivityId = storageBill.ActivityId;
            ActivityName = storageBill.ActivityName;
            StorageId = storageBill.StorageId;
            StorageName = storageBill.StorageName;
            UnitId = storageBill.UnitId;
            UnitName = storageBill.UnitName;
            SupplyMode = storageBill.SupplyMode;
            StorageManager = storageBill.StorageManager;
            StorageMan = storageBill.StorageMan;
            SendMan = storageBill.SendMan;
            MatMan = storageBill.MatMan;
            Memo = storageBill.Memo;

            this.DoMarkClean();
            this.MarkSaved(true);
            return true;
        }

        #region 数据库增删改

        /// <summary>
        /// Only inserts are issued here: one header row in Mat_Inner_InBuyBill, then a detail row
        /// in Mat_Inner_InBuyBill_Sub and a stock row in Mat_RemainStore for each line.
        /// </summary>
        protected override void SaveToDb()
        {
            string sql;
            //当数据持久不等于同步时不进行存储（可能是缓存中的数据）
            if (!IsCommitAction)
                return;
            // The database comes from the Enterprise Library connection named "Jalvovia". One
            // SqlCommand is reused, first for the header and then for every detail line.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.
                DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    // Both OS_ID and OS_LinkID receive the bill Id through the same @ID parameter.
                    sql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, OS_CheckNo," +
                            "OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode,"+
                            "OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     OS_StorageManager," +
                            " OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate)" +
                    "    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode," +
                    "@ActivityName,@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   " +
                    "@StorageManager,@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate)";
					cmd.CommandText = sql;
					cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
					cmd.Parameters.Add("@PrjID", System.Data.SqlDbType.VarChar).Value = PrjId;
					cmd.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = PrjName;
					cmd.Parameters.Add("@PrjCode", System.Data.SqlDbType.VarChar).Value = PrjCode;
					cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = Code;
					cmd.Parameters.Add("@CheckNo", System.Data.SqlDbType.VarChar).Value = CheckNo;
					// Every inserted header gets Os_IsBalance = 0.
					cmd.Parameters.Add("@IsBalance", System.Data.SqlDbType.Bit).Value = 0;
					// Both dates are sent as yyyy-MM-dd text in VarChar parameters, not as date
					// types.
					cmd.Parameters.Add("@Date", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
					cmd.Parameters.Add("@StorageID", System.Data.SqlDbType.VarChar).Value = StorageId ;
					cmd.Parameters.Add("@StorageName", System.Data.SqlDbType.VarChar).Value = StorageName;
					cmd.Parameters.Add("@StorageCode", System.Data.SqlDbType.VarChar).Value = StorageCode;
					cmd.Parameters.Add("@ActivityName", System.Data.SqlDbType.VarChar).Value = ActivityName;
					cmd.Parameters.Add("@SupplyMode", System.Data.SqlDbType.VarChar).Value = SupplyMode;
					cmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
					cmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
					cmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
					cmd.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = UnitCode;
					cmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;
					cmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
					cmd.Parameters.Add("@SendNO", System.Data.SqlDbType.VarChar).Value= SendNO;
					cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
					cmd.Parameters.Add("@StorageManager", System.Data.SqlDbType.VarChar).Value = StorageManager;
					cmd.Parameters.Add("@StorageMan", System.Data.SqlDbType.VarChar).Value = StorageMan;
					cmd.Parameters.Add("@QualityMan", System.Data.SqlDbType.VarChar).Value = QualityMan;
					cmd.Parameters.Add("@SendMan", System.Data.SqlDbType.VarChar).Value = SendMan;
					cmd.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = ReportPerson;
					cmd.Parameters.Add("@ReportDate", System.Data.SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");

                    // The header is inserted and the entity marked old and clean before any line
                    // is written. If a later line insert throws, the header row and these flags
                    // stay as they are.
                    db.ExecuteNonQuery(cmd); 
                    DoMarkAsOld();
                    DoMarkClean();

                    // In each detail row, OS_LinkID and OS_MID both take @InstanceId, the owning
                    // bill's Id.
                    sql = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_MatID, OS_MatCode, OS_MatName," +
                            " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)" +
                    "      Values(@Id, @InstanceId, @PrjId, @InstanceId,@MatId, @MatCode, @MatName," +
                    "    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";
                    // Setting the new text leaves the header's parameters on the command; the loop
                    // clears them before adding the line's own.
                    cmd.CommandText = sql;
                      // A second command holds the Mat_RemainStore insert, so the detail and stock
                      // statements do not share a parameter collection.
                      System.Data.SqlClient.SqlCommand cmdRemain = new System.Data.SqlClient.SqlCommand() ;
                      string sql2 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,"+
                          "   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName," +
                    "  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )" +
                    "     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,"+
                      "   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,"+
                      "  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
                      cmdRemain.CommandText = sql2;
                    // Each line is written to the detail table first and the stock table second.
                    foreach (StorageBillMatItem item in SubList)
                    {
                        // Clearing first drops the header parameters, or the previous line's, so
                        // names such as @Memo are not added twice.
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = item.Id;
                        cmd.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = Id;
                        cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = PrjId;
                        cmd.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = item.MatId;
                        cmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = item.MatCode;
                        cmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = item.MatName;
                        cmd.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = item.MatQuality;
                        cmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = item.MatType;
                        cmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = item.MatUnits;
                        cmd.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = item.Amount;
                        cmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = item.Price;
                        cmd.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = item.TotalPrice;
                        cmd.Parameters.Add("@Amount1", System.Data.SqlDbType.Decimal).Value = item.Amount1;
                        cmd.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = item.Price1;
                        cmd.Parameters.Add("@TotalPrice1", System.Data.SqlDbType.Decimal).Value = item.TotalPrice1;
                        cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = item.Memo;

                        db.ExecuteNonQuery(cmd);

                        // In the stock row, OS_ID and OS_BillMatID both get the line's Id, and
                        // OS_BillID and OS_BillCode get the bill's Id and Code.
                        cmdRemain.Parameters.Clear() ;
                        cmdRemain.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = item.Id;
                        cmdRemain.Parameters.Add("@BillId", System.Data.SqlDbType.VarChar).Value = Id;
                        cmdRemain.Parameters.Add("@BillCode", System.Data.SqlDbType.VarChar).Value = Code;
                        // Rows written from this bill carry bill type "S" in OS_BillType.
                        cmdRemain.Parameters.Add("@BillType", System.Data.SqlDbType.VarChar).Value = "S";
                        cmdRemain.Parameters.Add("@BillMatID", System.Data.SqlDbType.VarChar).Value = item.Id;

                        cmdRemain.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = PrjId;
                        cmdRemain.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = PrjName;
                        cmdRemain.Parameters.Add("@StorageId", System.Data.SqlDbType.VarChar).Value = StorageId;
                        cmdRemain.Parameters.Add("@StorageName", System.Data.SqlDbType.VarChar).Value = StorageName;
                     
                        cmdRemain.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = item.MatId;
                        cmdRemain.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = item.MatCode;
                        cmdRemain.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = item.MatName;
                        cmdRemain.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = item.MatQuality;
                        cmdRemain.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = item.MatType;
                        cmdRemain.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = item.MatUnits;
                        // The stock row carries Amount, Price, Price1 and TotalPrice but not
                        // Amount1 or TotalPrice1, which go only to the detail row.
                        cmdRemain.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = item.Amount;
                        cmdRemain.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = item.Price;
                        cmdRemain.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = item.TotalPrice;
                        cmdRemain.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = item.Price1;
                        // InDate takes the bill's BizDate, while OutDate is written as an empty
                        // string.
                        cmdRemain.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                        cmdRemain.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = "";

                      // The stock insert must report exactly one affected row. Any other count
                      // raises a DataException, which ends the loop and leaves earlier lines' rows
                      // already inserted.
                      int intEffectCount = db.ExecuteNonQuery(cmdRemain);

                      if (intEffectCount != 1)
                          throw new System.Data.DataException("更新库存表发生错误，影响行数为0！");

                        // A line is flagged clean and old only after both of its inserts have
                        // succeeded.
                        item.DoMarkClean();
                        item.DoMarkAsOld();
                        
                    }
        }
        #endregion

    }

}
