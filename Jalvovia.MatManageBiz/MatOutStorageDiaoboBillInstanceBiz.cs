/*
 * Validates a bill that carries a second set of storage and staff fields, and on a commit action
 * saves it to Mat_Out_OutDiaoBo, its lines to Mat_Out_OutDiaoBo_Sub and the stock changes to
 * Mat_RemainStore. SaveToDb is the entry point: past the commit check it sends settled bills to
 * SaveToBalanceDb and otherwise deducts each line from the batch row keyed by its BillMatId.
 * SaveToBalanceDb writes the master row flagged as settled, stores each line negated, and adds the
 * quantity back into the source storage by updating or inserting a batch. Both paths read Id,
 * Code, BizDate, the storage fields and SubList. Each statement is its own ExecuteNonQuery call,
 * so a throw on one line ends the sequence and skips the rest.
 */
using System;
using Jalvovia.BizInterface;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

using System.Data.SqlClient;
using System.Data.SqlTypes;


namespace Jalvovia.MatManageBiz
{
    /// <summary>
    ///调拔出库单
    /// </summary>
    [Serializable()]
    public class MatOutStorageDiaoboBillInstanceBiz : MatOutStorageInstanceBiz<MatOutStorageDiaoboBillInstanceBiz>, IStorage1
    {
        /// <summary>
        /// Gathers every problem into one message and throws a plain Exception, so the caller sees
        /// all of them at once. It returns true only when nothing was found.
        /// </summary>
        public override bool DoValidate()
        {
            // The message is built up across all checks and stays empty only when every check
            // passes, so its emptiness is the single test used to decide whether to throw.
            string strMessage = string.Empty;
            // Each missing field appends its label and a line break, so the order of these checks
            // fixes the order of labels in the final message.
            if (string.IsNullOrEmpty(Code)) strMessage += "表单编码,\r\n";
            // Only the source storage name is checked here; StorageId and StorageCode are not,
            // although SaveToDb writes all three.
            if (string.IsNullOrEmpty(this.StorageName)) strMessage += "仓库名称、\r\n";
            // Unlike StorageName, the receiving storage name is checked on this bill type.
            if (string.IsNullOrEmpty(this.StorageName1)) strMessage += "调入方仓库名称、\r\n";
            // The notice number is required, even though the car number and the driver are not.
            if (string.IsNullOrEmpty(this.InformCode)) strMessage += "通知单号、\r\n";
            // An empty material list counts as a missing required field.
            if (SubList.Count == 0) strMessage += "材料明细、\r\n";
            // The required-field suffix is added only when some required field is missing.
            // Example: with Code and InformCode empty, the text is "表单编码,\r\n通知单号、\r\n 为必填项。".
            if (!string.IsNullOrEmpty(strMessage)) strMessage += " 为必填项。\r\n";
            // Only negative amounts are rejected; a line with amount 0 passes this check.
            // Negative-amount messages are appended after the required-field message.
            foreach (StorageBillMatItem matItem in this.SubList)
            {
                // Each offending line adds its own message naming the material and its code, so
                // two negative lines produce two messages. Amount1 and the prices are not checked
                // at all.
                if (matItem.Amount < 0) strMessage += matItem.MatName + "[" + matItem.MatCode + "]量不能小于 0 !\r\n ";
              
            }
            // Throws only if at least one problem was found above.
            if (!string.IsNullOrEmpty(strMessage)) throw new Exception(strMessage);

            
            // No path returns false: a failed check ends the method by throwing, so callers see
            // either true or an exception.
            return true;

        }

        /// <summary>
        /// Starts as an empty string, so a new bill fails the notice-number check in DoValidate
        /// until this is set.
        /// </summary>
        private string _InformCode = "";
        /// <summary>
        /// Both save paths store this value in OS_InformCode of the master row.
        /// </summary>
        public string InformCode
        {
            get { return _InformCode; }
            set
            {
                // Change notification fires only when the value actually differs, so assigning the
                // same value does not mark the object dirty.
                if (_InformCode != value)
                {
                    // The field is set before the notification, so anything reacting to
                    // PropertyHasChanged reads the new value. Every setter in this class keeps the
                    // same order.
                    _InformCode = value;
                    PropertyHasChanged("InformCode");
                }
            }
        }

        /// <summary>
        /// Optional: DoValidate does not check it, and both save paths write it to OS_CarNo as it
        /// is.
        /// </summary>
        private string _CarNo = "";
        public string CarNo
        {
            get { return _CarNo; }
            set
            {
                if (_CarNo != value)
                {
                    _CarNo = value;
                    PropertyHasChanged("CarNo");
                }
            }
        }
        /// <summary>
        /// Optional like CarNo; both save paths write it to OS_Driver.
        /// </summary>
        private string _Driver = "";
        public string Driver
        {
            get { return _Driver; }
            set
            {
                if (_Driver != value)
                {
                    _Driver = value;
                    PropertyHasChanged("Driver");
                }
            }
        }

        /// <summary>
        /// Backs both StorageName1 and the read-only DisplayStorageName1, which is why the
        /// StorageName1 setter raises two notifications.
        /// </summary>
        private string _StorageName1 = "";
        /// <summary>
        /// Computed on every read and has no setter, so nothing stores it. Example: UnitName "U1"
        /// and storage name "S2" give "U1\S2". The bill's own UnitName is used, since this class
        /// keeps no second unit name.
        /// </summary>
        public string DisplayStorageName1
        {
            get
            {
                // Shows an empty string when no receiving storage is set. Otherwise it shows the
                // unit name and the storage name joined by a backslash.
                if (string.IsNullOrEmpty(_StorageName1)) return "";
                else return UnitName + "\\" + _StorageName1;
            }
        }

        /// <summary>
        /// The only field ending in 1 that DoValidate requires; both save paths write it to
        /// OS_StorageName1.
        /// </summary>
        public string StorageName1
        {
            get { return _StorageName1; }
            set
            {
                if (_StorageName1 != value)
                {
                    _StorageName1 = value;
                    PropertyHasChanged("StorageName1");
                    // The display name is built from StorageName1, so it is flagged as changed as
                    // well.
                    PropertyHasChanged("DisplayStorageName1");
                }
            }
        }
        /// <summary>
        /// Written to OS_StorageID1 only. The stock statements in both save paths key on BillMatId
        /// and StorageId, never on this id.
        /// </summary>
        private string _StorageId1 = "";
        public string StorageId1
        {
            get { return _StorageId1; }
            set
            {
                if (_StorageId1 != value)
                {
                    _StorageId1 = value;
                    PropertyHasChanged("StorageId1");
                }
            }
        }
        /// <summary>
        /// Written to OS_StorageCode1 by both save paths and not read anywhere else in this class.
        /// </summary>
        private string _StorageCode1 = "";
        public string StorageCode1
        {
            get { return _StorageCode1; }
            set
            {
                if (_StorageCode1 != value)
                {
                    _StorageCode1 = value;
                    PropertyHasChanged("StorageCode1");
                }
            }
        }
        private string _PrjManager1 = "";
        public string PrjManager1
        {
            get { return _PrjManager1; }
            set
            {
                if (_PrjManager1 != value)
                {
                    _PrjManager1 = value;
                    PropertyHasChanged("PrjManager1");
                }
            }
        }
        /// <summary>
        /// This and the next two staff fields go to the matching master columns ending in 1; none
        /// of them is validated.
        /// </summary>
        private string _StorageManager1 = "";
        public string StorageManager1
        {
            get { return _StorageManager1; }
            set
            {
                if (_StorageManager1 != value)
                {
                    _StorageManager1 = value;
                    PropertyHasChanged("StorageManager1");
                }
            }
        }
        /// <summary>
        /// Written to OS_StorageMan1 by both save paths.
        /// </summary>
        private string _StorageMan1 = "";
        public string StorageMan1
        {
            get { return _StorageMan1; }
            set
            {
                if (_StorageMan1 != value)
                {
                    _StorageMan1 = value;
                    PropertyHasChanged("StorageMan1");
                }
            }
        }
        /// <summary>
        /// Written to OS_MatMan1; like the other fields ending in 1, it defaults to an empty string
        /// rather than null.
        /// </summary>
        private string _MatMan1 = "";
        public string MatMan1
        {
            get { return _MatMan1; }
            set
           {
               if (_MatMan1 != value)
               {
                   _MatMan1 = value;
                   PropertyHasChanged("MatMan1");
               }
           }
      }



        /// <summary>
        /// Runs the whole sequence in order: master row, then for each line its sub row followed by
        /// a guarded stock deduction, then a cleanup of batches left at zero. The order matters
        /// because the stock step throws on the first line it cannot fulfil, and later steps never
        /// run.
        /// </summary>
        protected override void SaveToDb()
        {
            // Returns without writing anything unless this is a commit action, so a non-commit
            // save leaves the database unchanged.
            if (!IsCommitAction) return;
            // A settled bill takes a separate path that records reversed lines and adds quantities
            // back to stock. Nothing below this point runs for it.
            if (IsBalance)
            {
                SaveToBalanceDb();
                return;
            }
            // The database is looked up by the configured name "Jalvovia" on each save; the
            // Enterprise Library Database supplies and opens a connection for every
            // ExecuteNonQuery call, so the bare SqlCommand needs none of its own.
            Database _db;
            _db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();

          // OS_LinkID is filled from the same @ID as OS_ID, so on the master row both columns hold
          // the bill's Id.
          string    _sqlInsertMaster = "INSERT INTO [Mat_Out_OutDiaoBo]    " +
                           "([OS_ID] " +
                           "  ,[OS_LinkID] " +
                           "  ,[OS_PrjID] " +
                           "  ,[OS_PrjName] " +
                           "  ,[OS_PrjCode] " +
                           "  ,[OS_UnitID] " +
                           "  ,[OS_UnitCode] " +
                           "  ,[OS_UnitName] " +
                           "  ,[OS_Code] " +
                           "  ,[OS_Date] " +
                           "  ,[OS_IsBalance] " +
                           "   ,[OS_StorageID] " +
                           "  ,[OS_StorageName] " +
                           "   ,[OS_StorageCode] " +
                           "   ,[OS_StorageID1] " +
                           "  ,[OS_StorageName1] " +
                           "   ,[OS_StorageCode1] " +
                           "  ,[OS_ActivityName] " +
                           "  ,[OS_InformCode] " +
                           "  ,[OS_CarNo] " +
                           "  ,[OS_Memo] " +
                           "  ,[OS_PRJManager] " +
                           "  ,[OS_StorageManager] " +
                           "  ,[OS_StorageMan] " +
                           "  ,[OS_MatMan] " +
                           "  ,[OS_Driver] " +
                            "  ,[OS_PRJManager1] " +
                           "  ,[OS_StorageManager1] " +
                           "  ,[OS_StorageMan1] " +
                           "  ,[OS_MatMan1] " +
                           "  ,[OS_Person] " +
                           "  ,[OS_ReportDate])" +
                 "VALUES " +
                     "(" +
                       "  @ID " +
                       "  ,@ID " +
                       "  ,@PrjID " +
                       "  ,@PrjName " +
                       "  ,@PrjCode " +
                       "  ,@UnitID " +
                       "  ,@UnitCode" +
                       "  ,@UnitName " +
                       "  ,@Code" +
                       "  ,@Date" +
                       "  ,@IsBalance" +
                       "  ,@StorageID" +
                       "  ,@StorageName " +
                       "  ,@StorageCode" +
                       "  ,@StorageID1" +
                       "  ,@StorageName1 " +
                       "  ,@StorageCode1" +
                       "  ,@ActivityName" +
                       "  ,@InformCode" +
                       "  ,@CarNo" +
                       "  ,@Memo" +
                       "  ,@PRJManager" +
                       "  ,@StorageManager" +
                       "  ,@StorageMan" +
                       "  ,@MatMan" +
                       "  ,@Driver" +
                       "  ,@PRJManager1" +
                       "  ,@StorageManager1" +
                       "  ,@StorageMan1" +
                       "  ,@MatMan1" +
                       "  ,@Person" +
                       "  ,@ReportDate" +
            "                )    ";
            dbCommand.CommandText = _sqlInsertMaster;

            // The single @ID parameter fills both the OS_ID and OS_LinkID placeholders, since a
            // named SQL Server parameter can appear more than once in one statement.
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            dbCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            dbCommand.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            dbCommand.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            dbCommand.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            dbCommand.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            // DoValidate requires Code, so a bill that passed validation does not write an empty
            // OS_Code here.
            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            // Dates are sent as year-month-day text, not as date values.
            dbCommand.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            // Marks the master row as not settled. SaveToBalanceDb writes 1 in the same column.
            dbCommand.Parameters.Add("@IsBalance", SqlDbType.VarChar).Value = 0;
            // The source storage fields are inherited and are written beside the fields ending in
            // 1 that this class declares.
            dbCommand.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            dbCommand.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            dbCommand.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            dbCommand.Parameters.Add("@StorageID1", SqlDbType.VarChar).Value = StorageId1;
            dbCommand.Parameters.Add("@StorageName1", SqlDbType.VarChar).Value = StorageName1;
            dbCommand.Parameters.Add("@StorageCode1", SqlDbType.VarChar).Value = StorageCode1;

            // ActivityName, Memo and the first set of staff fields are inherited values written
            // unchanged.
            dbCommand.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            dbCommand.Parameters.Add("@InformCode", SqlDbType.VarChar).Value = InformCode;
            dbCommand.Parameters.Add("@CarNo", SqlDbType.VarChar).Value = CarNo;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            dbCommand.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
            dbCommand.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            dbCommand.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            dbCommand.Parameters.Add("@MatMan", SqlDbType.VarChar).Value = MatMan;
            dbCommand.Parameters.Add("@Driver", SqlDbType.VarChar).Value = Driver;
            dbCommand.Parameters.Add("@PRJManager1", SqlDbType.VarChar).Value = PrjManager1;
            dbCommand.Parameters.Add("@StorageManager1", SqlDbType.VarChar).Value = StorageManager1;
            dbCommand.Parameters.Add("@StorageMan1", SqlDbType.VarChar).Value = StorageMan1;
            dbCommand.Parameters.Add("@MatMan1", SqlDbType.VarChar).Value = MatMan1;
            // The report person is stored in OS_Person; the report date below uses the same
            // year-month-day text as the business date.
            dbCommand.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            dbCommand.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");
            // If this insert throws, the object is not marked old or clean, and no line or stock
            // row is touched.
            _db.ExecuteNonQuery(dbCommand);
            // The object is marked old and clean right after the master row is written, before any
            // material line or stock change is saved.
            DoMarkAsOld();
            DoMarkClean();
            // OS_LinkID and OS_MID both receive this bill's Id, which ties each line to the master
            // row.
            string _sqlInsertSub = " Insert into Mat_Out_OutDiaoBo_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId, OS_BillType,OS_MatID, OS_MatCode, OS_MatName, "
                + " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, "
                + " OS_Amount1,OS_Price1, OS_TotalPrice1,OS_Memo)  "

                                           + "    Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName, "
                                           + "   @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice,@Amount1, @Price1, @TotalPrice1,@Memo)";
            // The command object is reused, and its master parameters stay attached until the
            // first Clear inside the loop. With an empty SubList the loop writes nothing and only
            // the zero-quantity cleanup runs.
            dbCommand.CommandText = _sqlInsertSub;

            // A second command keeps the stock statement, so neither command's text has to be
            // swapped inside the loop.
            SqlCommand updCommand = new SqlCommand();
            // Subtracts the line's amount and total price from one batch row in Mat_RemainStore
            // and stamps the out date. The batch is the stock row whose OS_ID equals the line's
            // BillMatId.
            string updSql = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount>=@Amount  ";

            updCommand.CommandText = updSql;
            // For each line the sub row is written before its stock deduction; when a deduction
            // throws, that line's sub row and every earlier write have already run.
            foreach (StorageBillMatItem _billMatItem in SubList)
            {
                // The same command is reused for every line, so its parameters are cleared before
                // each line's values are bound.
                dbCommand.Parameters.Clear();
                // The line's own Id becomes OS_ID of its sub row, while the bill Id below fills
                // both OS_LinkID and OS_MID.
                dbCommand.Parameters.Add("@Id", SqlDbType.VarChar).Value = _billMatItem.Id;
                dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                dbCommand.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                // Source bill id and code are copied from the line here, unlike the settled path,
                // which writes this bill's own Id and Code.
                dbCommand.Parameters.Add("@BillId", SqlDbType.VarChar).Value = _billMatItem.BillId;
                dbCommand.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = _billMatItem.BillCode;

                // BillMatId is stored on the line and also picks the stock batch in the update
                // that follows.
                dbCommand.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = _billMatItem.BillMatId;
                dbCommand.Parameters.Add("@BillType", SqlDbType.VarChar).Value = _billMatItem.BillType;
                dbCommand.Parameters.Add("@MatId", SqlDbType.VarChar).Value = _billMatItem.MatId;
                dbCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = _billMatItem.MatCode;
                dbCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = _billMatItem.MatName;
                dbCommand.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = _billMatItem.MatQuality;
                dbCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = _billMatItem.MatType;
                // The item's MatUnits property feeds the @MatUnit parameter.
                dbCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = _billMatItem.MatUnits;
                // Amount, Price and TotalPrice are written as given; TotalPrice is not recomputed
                // from Amount times Price.
                dbCommand.Parameters.Add("@Amount", SqlDbType.Decimal).Value = _billMatItem.Amount;
                dbCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = _billMatItem.Price;
                dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = _billMatItem.TotalPrice;

                // The second quantity set is also written as given and plays no part in the stock
                // update.
                dbCommand.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = _billMatItem.Amount1;
                dbCommand.Parameters.Add("@Price1", SqlDbType.Decimal).Value = _billMatItem.Price1;
                dbCommand.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = _billMatItem.TotalPrice1;

                dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = _billMatItem.Memo;

                // One insert per line, so n lines give n sub rows in SubList order.
                _db.ExecuteNonQuery(dbCommand);
                // The stock command is also reused for every line; its parameters are cleared
                // before each binding.
                updCommand.Parameters.Clear();
                // The batch is picked by the line's BillMatId, not by the line's own Id.
                updCommand.Parameters.Add("@Id", SqlDbType.VarChar).Value = _billMatItem.BillMatId;
                // The same amount is both subtracted and compared in the guard. Example: a batch
                // holding 8 with a line amount of 5 drops to 3 and one row is affected; a line
                // amount of 10 matches no row and the check below throws.
                updCommand.Parameters.Add("@Amount", SqlDbType.Decimal).Value = _billMatItem.Amount;
                // Only OS_Amount takes part in the guard; the total is subtracted without a
                // condition of its own.
                updCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = _billMatItem.TotalPrice;
                // The out date stamped on the batch is the bill's BizDate, not its report date.
                updCommand.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                int rowAffect = _db.ExecuteNonQuery(updCommand);
                // Any affected-row count other than 1 throws a DataException and stops the loop,
                // so the remaining lines are not processed. The batch row is matched by OS_ID
                // equal to the line's BillMatId and must hold at least the line's amount.
                if (rowAffect != 1) throw new DataException("更新库存表发生错误，影响行数为0！，" + _billMatItem.MatName + "[" + _billMatItem.MatCode + "] 当前批次不存在或量已不够本次出库。");


            }
            //同时更新库存表中的0量
            updCommand.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            // Rebinds the stock command for a delete that runs once, only after every line
            // succeeded. Example: a batch of 5 fully taken by a line of 5 is left at 0 and removed
            // here, while zero rows of other storages or projects stay.
            updCommand.Parameters.Clear();
            updCommand.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            updCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            // The affected-row count is not checked, so finding no zero rows is not an error.
            _db.ExecuteNonQuery(updCommand);


        }


        //调拔单了 结算了同时也形成一个 库存入库单，    以入代出
        protected virtual void SaveToBalanceDb()
        {
            // Repeats the commit check so that a direct call or an override call also writes
            // nothing outside a commit action.
            if (!IsCommitAction) return;
            //主表
            Database _db;
            // The same configured database name as in SaveToDb.
            _db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dbCommand = new SqlCommand();

            // This master insert matches the one in SaveToDb column for column, so a column added
            // to one must be added to both.
            string _sqlInsertMaster = "INSERT INTO [Mat_Out_OutDiaoBo]    " +
                                                       "([OS_ID] " +
                                                       "  ,[OS_LinkID] " +
                                                       "  ,[OS_PrjID] " +
                                                       "  ,[OS_PrjName] " +
                                                       "  ,[OS_PrjCode] " +
                                                       "  ,[OS_UnitID] " +
                                                       "  ,[OS_UnitCode] " +
                                                       "  ,[OS_UnitName] " +
                                                       "  ,[OS_Code] " +
                                                       "  ,[OS_Date] " +
                                                       "  ,[OS_IsBalance] " +
                                                       "   ,[OS_StorageID] " +
                                                       "  ,[OS_StorageName] " +
                                                       "   ,[OS_StorageCode] " +
                                                       "   ,[OS_StorageID1] " +
                                                       "  ,[OS_StorageName1] " +
                                                       "   ,[OS_StorageCode1] " +
                                                       "  ,[OS_ActivityName] " +
                                                       "  ,[OS_InformCode] " +
                                                       "  ,[OS_CarNo] " +
                                                       "  ,[OS_Memo] " +
                                                       "  ,[OS_PRJManager] " +
                                                       "  ,[OS_StorageManager] " +
                                                       "  ,[OS_StorageMan] " +
                                                       "  ,[OS_MatMan] " +
                                                       "  ,[OS_Driver] " +
                                                         "  ,[OS_PRJManager1] " +
                                                       "  ,[OS_StorageManager1] " +
                                                       "  ,[OS_StorageMan1] " +
                                                       "  ,[OS_MatMan1] " +
                                                       "  ,[OS_Person] " +
                                                       "  ,[OS_ReportDate])" +
                             "VALUES " +
                                 "(" +
                                   "  @ID " +
                                   "  ,@ID " +
                                   "  ,@PrjID " +
                                   "  ,@PrjName " +
                                   "  ,@PrjCode " +
                                   "  ,@UnitID " +
                                   "  ,@UnitCode" +
                                   "  ,@UnitName " +
                                   "  ,@Code" +
                                   "  ,@Date" +
                                   "  ,@IsBalance" +
                                   "  ,@StorageID" +
                                   "  ,@StorageName " +
                                   "  ,@StorageCode" +
                                   "  ,@StorageID1" +
                                   "  ,@StorageName1 " +
                                   "  ,@StorageCode1" +
                                   "  ,@ActivityName" +
                                   "  ,@InformCode" +
                                   "  ,@CarNo" +
                                   "  ,@Memo" +
                                   "  ,@PRJManager" +
                                   "  ,@StorageManager" +
                                   "  ,@StorageMan" +
                                   "  ,@MatMan" +
                                   "  ,@Driver" +
                                   "  ,@PRJManager1" +
                                   "  ,@StorageManager1" +
                                   "  ,@StorageMan1" +
                                   "  ,@MatMan1" +
                                   "  ,@Person" +
                                   "  ,@ReportDate" +
                        "                )    ";

            dbCommand.CommandText = _sqlInsertMaster;
            // The settled row also uses the bill Id for both OS_ID and OS_LinkID.
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            dbCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            dbCommand.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            dbCommand.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            dbCommand.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            dbCommand.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            // The business date is sent as year-month-day text, as in SaveToDb.
            dbCommand.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            // Marks the master row as settled, in contrast to the 0 written by SaveToDb.
            dbCommand.Parameters.Add("@IsBalance", SqlDbType.VarChar).Value = 1;
            dbCommand.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            dbCommand.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            dbCommand.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            dbCommand.Parameters.Add("@StorageID1", SqlDbType.VarChar).Value = StorageId1;
            dbCommand.Parameters.Add("@StorageName1", SqlDbType.VarChar).Value = StorageName1;
            dbCommand.Parameters.Add("@StorageCode1", SqlDbType.VarChar).Value = StorageCode1;
            dbCommand.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            dbCommand.Parameters.Add("@InformCode", SqlDbType.VarChar).Value = InformCode;
            dbCommand.Parameters.Add("@CarNo", SqlDbType.VarChar).Value = CarNo;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            dbCommand.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
            dbCommand.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            dbCommand.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            dbCommand.Parameters.Add("@MatMan", SqlDbType.VarChar).Value = MatMan;
            dbCommand.Parameters.Add("@Driver", SqlDbType.VarChar).Value = Driver;
            dbCommand.Parameters.Add("@PRJManager1", SqlDbType.VarChar).Value = PrjManager1;
            dbCommand.Parameters.Add("@StorageManager1", SqlDbType.VarChar).Value = StorageManager1;
            dbCommand.Parameters.Add("@StorageMan1", SqlDbType.VarChar).Value = StorageMan1;
            dbCommand.Parameters.Add("@MatMan1", SqlDbType.VarChar).Value = MatMan1;
            dbCommand.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            dbCommand.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");

            // If this insert throws, the object stays new and dirty, and no reversed line or stock
            // row is written.
            _db.ExecuteNonQuery(dbCommand);


            // The object is marked old and clean right after the master row is written, before the
            // reversed lines and stock changes are saved.
            DoMarkAsOld();
            DoMarkClean();

            //构建出库调拔单的入库部分
            string _sqlInsertSubIn = " Insert into Mat_Out_OutDiaoBo_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId, OS_BillType,OS_MatID, OS_MatCode, OS_MatName, "
                + " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, "
                + " OS_Amount1,OS_Price1, OS_TotalPrice1,OS_Memo)  "

                                          + "    Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName, "
                                          + "   @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice,@Amount1, @Price1, @TotalPrice1,@Memo)";
            // Reuses the master command; its parameters are cleared for each line below.
            dbCommand.CommandText = _sqlInsertSubIn;
            // Every reversed sub row is written first; the stock changes follow in a separate
            // loop, so all sub rows exist before the first stock write.
            foreach (StorageBillMatItem _billMatItem in SubList)
            {
                dbCommand.Parameters.Clear();
                // The line's own Id is used again as OS_ID of the reversed row.
                dbCommand.Parameters.Add("@Id", SqlDbType.VarChar).Value = _billMatItem.Id;
                dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                dbCommand.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                // On reversed lines the source bill fields point at this bill itself, with type
                // "D", instead of the bill the material came from.
                dbCommand.Parameters.Add("@BillId", SqlDbType.VarChar).Value = Id;
                // Code pairs with the bill Id above as the source bill reference.
                dbCommand.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;

                // BillMatId is kept as is, so the reversed row refers to the same batch that the
                // stock loop below updates or creates.
                dbCommand.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = _billMatItem.BillMatId;
                dbCommand.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "D";
                dbCommand.Parameters.Add("@MatId", SqlDbType.VarChar).Value = _billMatItem.MatId;
                dbCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = _billMatItem.MatCode;
                dbCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = _billMatItem.MatName;
                dbCommand.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = _billMatItem.MatQuality;
                dbCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = _billMatItem.MatType;
                dbCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = _billMatItem.MatUnits;
                // Amounts and totals are stored negated, while unit prices stay positive. Example:
                // amount 5 with total 50 is recorded as -5 and -50 at the same price of 10.
                dbCommand.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -_billMatItem.Amount;
                dbCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = _billMatItem.Price;
                dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -_billMatItem.TotalPrice;
                // The second quantity set follows the same sign rule: Amount1 and TotalPrice1 are
                // negated, and Price1 stays positive.
                dbCommand.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = -_billMatItem.Amount1;
                dbCommand.Parameters.Add("@Price1", SqlDbType.Decimal).Value = _billMatItem.Price1;
                dbCommand.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -_billMatItem.TotalPrice1;

                dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = _billMatItem.Memo;
                // One insert per line, in SubList order.
                _db.ExecuteNonQuery(dbCommand);

            }

            // One command serves both the update and the insert. Its text and parameters are reset
            // on every pass.
            SqlCommand storeDb = new SqlCommand();
            //启用现有的消耗  消耗出库到 入
            foreach (StorageBillMatItem _matItem in SubList)
            {
                //在旧的就更新
                if (StorageMatOperate.GetMatAmount(_matItem.BillMatId) != null)
                {
                    // Chosen when the stock lookup returns a non-null value for BillMatId. Unlike
                    // the deduction in SaveToDb, this addition has no amount guard, so it matches
                    // whenever a batch with that OS_ID exists.
                    string sqlStore = "Update Mat_RemainStore  Set OS_Amount =OS_Amount+ @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice+@TotalPrice where OS_ID=@ID  ";
                    storeDb.CommandText = sqlStore;
                    storeDb.Parameters.Clear();
                    storeDb.Parameters.Add("@Id", SqlDbType.VarChar).Value = _matItem.BillMatId;
                    // Adds back the line's positive amount and total, which mirrors the deduction
                    // made in SaveToDb.
                    storeDb.Parameters.Add("@Amount", SqlDbType.Decimal).Value = _matItem.Amount;
                    storeDb.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = _matItem.TotalPrice;
                    // The out date is stamped with BizDate even though quantity is being added.
                    storeDb.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                }
                //在新建
                else
                {
                    // Taken only when the lookup returns null for BillMatId. The new row records
                    // Price1 but neither Amount1 nor TotalPrice1.
                    string sqlStore = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName, "
                   + " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  ) "
                  + "   Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName, "
                  + " @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";


                    storeDb.CommandText = sqlStore;
                    storeDb.Parameters.Clear();
                    // The new batch reuses BillMatId as its OS_ID, so later deductions and returns
                    // that key on BillMatId find this row.
                    storeDb.Parameters.Add("@Id", SqlDbType.VarChar).Value = _matItem.BillMatId;
                    // The new batch names this bill, with type "D", as its source bill.
                    storeDb.Parameters.Add("@BillId", SqlDbType.VarChar).Value = Id;
                    storeDb.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;
                    storeDb.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "D";
                    // OS_BillMatID holds the same value as OS_ID.
                    storeDb.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = _matItem.BillMatId;
                    storeDb.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                    storeDb.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                    // The quantity goes back into the source storage StorageId, not the receiving
                    // storage StorageId1.
                    storeDb.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = StorageId;
                    storeDb.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
                    storeDb.Parameters.Add("@MatId", SqlDbType.VarChar).Value = _matItem.MatId;
                    storeDb.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = _matItem.MatCode;
                    storeDb.Parameters.Add("@MatName", SqlDbType.VarChar).Value = _matItem.MatName;
                    storeDb.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = _matItem.MatQuality;
                    storeDb.Parameters.Add("@MatType", SqlDbType.VarChar).Value = _matItem.MatType;

                    storeDb.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = _matItem.MatUnits;
                    // The positive amount and total are stored, so the new batch holds what the
                    // line had taken. Example: a line of 5 with total 50 creates a batch with
                    // amount 5 and total 50.
                    storeDb.Parameters.Add("@Amount", SqlDbType.Decimal).Value = _matItem.Amount;
                    storeDb.Parameters.Add("@Price", SqlDbType.Decimal).Value = _matItem.Price;

                    storeDb.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = _matItem.TotalPrice;
                    storeDb.Parameters.Add("@Price1", SqlDbType.Decimal).Value = _matItem.Price1;
                    // The in date is the bill's BizDate.
                    storeDb.Parameters.Add("@InDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                    // A newly created batch starts with an empty out date; only the in date
                    // carries the business date.
                    storeDb.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";


                }
                // Both the update and the insert must affect exactly one row. Any other count
                // throws, and later lines are not processed.
                int rowAffect = _db.ExecuteNonQuery(storeDb);
                // For the update, zero affected rows means no batch has that OS_ID; the message
                // text is the same one SaveToDb uses for a failed deduction.
                if (rowAffect != 1) throw new DataException("更新库存表发生错误，影响行数为0！，" + _matItem.MatName + "[" + _matItem.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }

        }


    }
}
