/*
 * Validates and saves two kinds of material bills, each a CSLA-style business object. Both classes
 * check required header fields and non-negative line amounts, and throw one exception that lists
 * every problem. When the save is a commit, both write a header row to Mat_Out_GongBan and one
 * Mat_Out_GongBan_Sub row per line. The first class stores line quantities and totals negated and
 * adds each line to Mat_RemainStore as a new batch row of type "T". The second stores them
 * positive, subtracts each line from an existing batch, then deletes emptied batches of the same
 * storage and project.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;
using Jalvovia.Platform;
using Jalvovia.MatManageBiz;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;


namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 供班入账退料单
    /// </summary>
    [Serializable]
    public class MatOutStorageInnerLimitedLoanBackBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageInnerLimitedLoanBackBillInstanceBiz>
    {

        /// <summary>
        /// The default keyword is the ActivityName value, so it is empty whenever ActivityName is
        /// unset, a case DoValidate also rejects.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return ActivityName;
        }

        /// <summary>
        /// 校验入数值是否合法，必填
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Problems collect in one string, so a single exception reports every missing field
            // and bad line at once instead of stopping at the first.
            string returnsMessage = string.Empty;

            if (string.IsNullOrEmpty(this.Code))
                returnsMessage += "表单编码,\r\n";
            if (string.IsNullOrEmpty(this.StorageName))
                returnsMessage += "仓库名称、\r\n";
             if (string.IsNullOrEmpty(this.UnitName))
                returnsMessage += "退料班组、\r\n";
             if (string.IsNullOrEmpty(this.ActivityName))
                 returnsMessage += "用料部位、\r\n";
             if (string.IsNullOrEmpty(this.MatUse))
                 returnsMessage += "领料用途\r\n";
            if (SubList.Count == 0)
                returnsMessage += "材料明细、\r\n";
            // The suffix is added once, after all field names, and only if one was missing; e.g.
            // an empty Code and no lines give "表单编码,\r\n材料明细、\r\n 为必填项。\r\n".
            if (!string.IsNullOrEmpty(returnsMessage))
                returnsMessage += " 为必填项。\r\n";

            // Amount messages come after the suffix, so a bill whose only problem is a negative
            // line gets no suffix; a zero amount passes.
            foreach (StorageBillMatItem dr in SubList)
            {
                if (dr.Amount < 0)
                {
                    returnsMessage += dr.MatName + "[" + dr.MatCode + "]量不能小于 0 !\r\n ";
                }
            }
            if (!string.IsNullOrEmpty(returnsMessage))
            {
                // An invalid bill raises a plain Exception carrying the whole message, so the
                // method returns true or throws and never returns false.
                throw new Exception(returnsMessage);
            }
            return true;
        }

        /// <summary>
        /// The setter calls PropertyHasChanged only when the value differs, so assigning the same
        /// text again does not mark the object as changed.
        /// </summary>
        public string MatUse
        {
            get { return _MatUse; }
            set
            {
                if (_MatUse != value)
                {
                    _MatUse = value;
                    PropertyHasChanged("MatUse");
                }
            }
        }

        protected override void SaveToDb()
        {
            // A non-commit save returns before any database work, and neither the bill nor its
            // lines are marked old or clean.
            if (this.IsCommitAction == false) return;

             // The database is created from the configuration name "Jalvovia", and each statement
             // below runs as its own ExecuteNonQuery call.
             Database LocalDb  = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dealCmd = new SqlCommand();
            // OS_ID and OS_LinkID both receive the bill Id; LoanMan is written to OS_Man and
            // ReportPerson to OS_Person, and this header has no OS_BillType column.
            string sql = @"Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityId,OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,OS_MatUse,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@ActivityId,@ActivityName,@ProxyCode,@Speciality,@ContractCode,@ContractID,@ContractName,@MatUse,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";
            dealCmd.CommandText = sql;

            dealCmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dealCmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            dealCmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            dealCmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            dealCmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            // Dates go in as yyyy-MM-dd text; OS_Date comes from BizDate, while OS_ReportDate
            // below takes the clock's date at save time.
            dealCmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            dealCmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            dealCmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            dealCmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            dealCmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = ActivityId;
            dealCmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            dealCmd.Parameters.Add("@ProxyCode", SqlDbType.VarChar).Value = ProxyCode;
            dealCmd.Parameters.Add("@Speciality", SqlDbType.VarChar).Value = Speciality;
            dealCmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            dealCmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            dealCmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            dealCmd.Parameters.Add("@MatUse", SqlDbType.VarChar).Value =MatUse;
            dealCmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            dealCmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            dealCmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;            
            dealCmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            dealCmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            dealCmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
            dealCmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            dealCmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;
            dealCmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            dealCmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
            LocalDb.ExecuteNonQuery(dealCmd);


            // The bill is marked old and clean right after its header insert, before any line is
            // written, so these flags are already set if a later line statement throws.
            DoMarkAsOld();
            DoMarkClean();


            // Each line row gets the bill Id in both OS_LinkID and OS_MID, which ties it to the
            // header written above.
            string instSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

            // The header command object is reused for the lines: only its text is swapped here,
            // and its parameters are replaced for each line in the loop.
            dealCmd.CommandText = instSql;

            SqlCommand dealCmd2 = new SqlCommand();
            // Every line of this bill becomes a new batch row in Mat_RemainStore instead of
            // changing an existing one.
            string sqlOutStorage = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
            dealCmd2.CommandText = sqlOutStorage;


            foreach (StorageBillMatItem dr in SubList)
            {


                // Clearing drops the header parameters and the previous line's values, which would
                // otherwise remain on the reused command.
                dealCmd.Parameters.Clear();
                dealCmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = dr.Id;
                dealCmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                dealCmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                dealCmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = dr.BillId;
                dealCmd.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = dr.BillCode;
                dealCmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = dr.BillMatId;
                dealCmd.Parameters.Add("@BillType", SqlDbType.VarChar).Value = dr.BillType;
                dealCmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = dr.MatId;
                dealCmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = dr.MatCode;
                dealCmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = dr.MatName;
                dealCmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = dr.MatQuality;
                dealCmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = dr.MatType;
                dealCmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = dr.MatUnits;
                // Amount and both totals are stored negated while the prices stay positive: a line
                // with Amount 5 and TotalPrice 50 is saved as -5 and -50, and DoValidate keeps
                // these values at zero or below.
                dealCmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -dr.Amount;
                dealCmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = dr.Price;
                dealCmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -dr.TotalPrice;
                dealCmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = dr.Price1;
                dealCmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -dr.TotalPrice1;
                dealCmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = dr.Memo;
                LocalDb.ExecuteNonQuery(dealCmd);

                // The stock command text is reassigned on each pass, but it is always the same
                // insert statement.
                dealCmd2.CommandText = sqlOutStorage;
                dealCmd2.Parameters.Clear();
                // The new batch row uses the line's own Id as both OS_ID and OS_BillMatID, points
                // back to this bill through BillId and BillCode, and has bill type "T".
                dealCmd2.Parameters.Add("@Id", SqlDbType.VarChar).Value = dr.Id;
                dealCmd2.Parameters.Add("@BillId", SqlDbType.VarChar).Value = Id;
                dealCmd2.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = Code;
                dealCmd2.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "T";
                dealCmd2.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = dr.Id;
                dealCmd2.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                dealCmd2.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;  
                
                dealCmd2.Parameters.Add("@StorageId", SqlDbType.VarChar).Value = StorageId;
                dealCmd2.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;  
                
                dealCmd2.Parameters.Add("@MatId", SqlDbType.VarChar).Value = dr.MatId;
                dealCmd2.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = dr.MatCode;
                dealCmd2.Parameters.Add("@MatName", SqlDbType.VarChar).Value = dr.MatName;
                dealCmd2.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = dr.MatQuality;
                dealCmd2.Parameters.Add("@MatType", SqlDbType.VarChar).Value = dr.MatType;
                dealCmd2.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = dr.MatUnits;
                // Here the values stay positive, so the same 5 / 50 line adds 5 and 50 to stock;
                // TotalPrice1 has no column in this table.
                dealCmd2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = dr.Amount;
                dealCmd2.Parameters.Add("@Price", SqlDbType.Decimal).Value = dr.Price;
                dealCmd2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = dr.TotalPrice;
                dealCmd2.Parameters.Add("@Price1", SqlDbType.Decimal).Value = dr.Price1;
                // InDate is the bill's BizDate, and OutDate is an empty string because nothing has
                // been issued from the new batch yet.
                dealCmd2.Parameters.Add("@InDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                dealCmd2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";
                // The insert must report exactly one affected row; any other count raises a
                // DataException and ends the save at this line.
                int ret = LocalDb.ExecuteNonQuery(dealCmd2);
                if (ret != 1)
                    throw new System.Data.DataException("更新库存表发生错误，影响行数为0！");

                // A line is marked clean and old only after both its line row and its stock row
                // have been written.
                dr.DoMarkClean();
                dr.DoMarkAsOld();
            }
        }


        /// <summary>
        /// The field starts as "", so a new bill fails the MatUse check in DoValidate until a value
        /// is set.
        /// </summary>
        private string _MatUse = "";

    }


    /// <summary>
    ///普通用料出库单
    /// </summary>
    [Serializable]
    public class MatOutStorageInnerLimitedLoanBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageInnerLimitedLoanBillInstanceBiz>
    {



        /// <summary>
        /// BillType is written to the header's OS_BillType. Unlike MatUse, its setter calls no
        /// PropertyHasChanged, so changing only this value does not mark the object as changed.
        /// </summary>
        public string BillType
        {
            get
            {
                return _BillType;
            }
            set
            {
                if (_BillType != value)
                {
                    _BillType = value;
                }
            }
        }



        #region 数据校验



        /// <summary>
        /// As in the other class, the keyword is ActivityName.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return ActivityName;
        }

        /// <summary>
        /// 校验入数值是否合法，必填
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // The checks and the message order match the other class; only the team label (领料班组)
            // differs.
            string returnsMessage = string.Empty;

            if (string.IsNullOrEmpty(this.Code))
                returnsMessage += "表单编码,\r\n";
            if (string.IsNullOrEmpty(this.StorageName))
                returnsMessage += "仓库名称、\r\n";
             if (string.IsNullOrEmpty(this.UnitName))
                returnsMessage += "领料班组、\r\n";
             if (string.IsNullOrEmpty(this.ActivityName))
                 returnsMessage += "用料部位、\r\n";
             if (string.IsNullOrEmpty(this.MatUse))
                 returnsMessage += "领料用途\r\n";
            if (SubList.Count == 0)
                returnsMessage += "材料明细、\r\n";
            if (!string.IsNullOrEmpty(returnsMessage))
                returnsMessage += " 为必填项。\r\n";

            // Without this check a negative line would pass the stock update's OS_Amount >=
            // @Amount test and raise the batch amount instead of lowering it.
            foreach (StorageBillMatItem dr in SubList)
            {
                if (dr.Amount < 0)
                {
                    returnsMessage += dr.MatName + "[" + dr.MatCode + "]量不能小于 0 !\r\n ";
                }
            }
            if (!string.IsNullOrEmpty(returnsMessage))
            {
                throw new Exception(returnsMessage);
            }
            return true;
        }
        /// <summary>
        /// A change notification is raised only when the new value differs from the stored one.
        /// </summary>
        public string MatUse
        {
            get { return _MatUse; }
            set
            {
                if (_MatUse != value)
                {
                    _MatUse = value;
                    PropertyHasChanged("MatUse");
                }
            }
        }
        protected override void SaveToDb()
        {
            // Nothing is written unless this save is a commit.
            if (this.IsCommitAction == false) return;

            Database LocalDb  = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand dealCmd = new SqlCommand();
            // The header is the same as in the other class plus OS_BillType, which takes the
            // BillType property.
            string sql = @"Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityId,OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,OS_MatUse,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate,OS_BillType)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@ActivityId,@ActivityName,@ProxyCode,@Speciality,@ContractCode,@ContractID,@ContractName,@MatUse,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate,@BillType )";
            dealCmd.CommandText = sql;

            dealCmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dealCmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            dealCmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            dealCmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            dealCmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            dealCmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            dealCmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            dealCmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            dealCmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            dealCmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = ActivityId;
            dealCmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            dealCmd.Parameters.Add("@ProxyCode", SqlDbType.VarChar).Value = ProxyCode;
            dealCmd.Parameters.Add("@Speciality", SqlDbType.VarChar).Value = Speciality;
            dealCmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            dealCmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            dealCmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            dealCmd.Parameters.Add("@MatUse", SqlDbType.VarChar).Value = MatUse;
            dealCmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            dealCmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            dealCmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;            
            dealCmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            dealCmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            dealCmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;
            dealCmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            dealCmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;
            dealCmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            dealCmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
            // BillType is "F" unless it was set before the save.
            dealCmd.Parameters.Add("@BillType", SqlDbType.VarChar).Value = BillType;
            LocalDb.ExecuteNonQuery(dealCmd);


            // The header is marked old and clean before the lines are processed, so a stock
            // failure further down leaves these flags set.
            DoMarkAsOld();
            DoMarkClean();


            string instSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

            // The reused command keeps its object and only gets new text; the loop replaces its
            // parameters for each line.
            dealCmd.CommandText= instSql;

            SqlCommand dealCmd2 = new SqlCommand();
            // The update lowers a batch only while enough remains: a batch with OS_Amount 10 and a
            // line of 4 becomes 6 and gets OS_OutDate, while a line of 12 matches no row.
            // TotalPrice is lowered with no such guard.
            string sqlOutStorage = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount >= @Amount ";
            dealCmd2.CommandText = sqlOutStorage;


            foreach (StorageBillMatItem dr in SubList)
            {


                // The header parameters and the last line's values must be removed from the shared
                // command before this line's values are added.
                dealCmd.Parameters.Clear();
                dealCmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = dr.Id;
                dealCmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                dealCmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                dealCmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = dr.BillId;
                dealCmd.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = dr.BillCode;
                dealCmd.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = dr.BillMatId;
                dealCmd.Parameters.Add("@BillType", SqlDbType.VarChar).Value = dr.BillType;
                dealCmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = dr.MatId;
                dealCmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = dr.MatCode;
                dealCmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = dr.MatName;
                dealCmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = dr.MatQuality;
                dealCmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = dr.MatType;
                dealCmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = dr.MatUnits;
                // Quantities and totals are stored positive here, unlike the negated lines of the
                // other class.
                dealCmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = dr.Amount;
                dealCmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = dr.Price;
                dealCmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = dr.TotalPrice;
                dealCmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = dr.Price1;
                dealCmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = dr.TotalPrice1;
                dealCmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = dr.Memo;
                LocalDb.ExecuteNonQuery(dealCmd);

                dealCmd2.Parameters.Clear();
                // The batch is found by the line's BillMatId, not its own Id; the other class
                // creates batch rows whose OS_ID is their line Id. The one @Amount parameter
                // serves both the subtraction and the guard.
                dealCmd2.Parameters.Add("@Id", SqlDbType.VarChar).Value = dr.BillMatId;
                dealCmd2.Parameters.Add("@Amount", SqlDbType.Decimal).Value = dr.Amount;
                dealCmd2.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = dr.TotalPrice;
                dealCmd2.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                // Exactly one batch row must be updated. A count of zero means no batch has that
                // id or its remaining amount is too small, and the save is aborted with the
                // material named in the message.
                int ret = LocalDb.ExecuteNonQuery(dealCmd2);
                if (ret != 1)
                    throw new System.Data.DataException("更新库存表发生错误，影响行数为0！，" + dr.MatName+"["+dr.MatCode+"] 当前批次不存在或量已不够本次出库。");
            }


            //删除库存中 
            dealCmd2.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            // The delete runs once, after every line succeeded, and removes all rows of this
            // storage and project whose OS_Amount is exactly 0, including batches this bill did
            // not touch; a batch taken from 4 down to 0 above is removed here.
            dealCmd2.Parameters.Clear();
            dealCmd2.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            dealCmd2.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            LocalDb.ExecuteNonQuery(dealCmd2);
        }


        /// <summary>
        /// New bills of this class carry bill type "F" unless BillType is assigned.
        /// </summary>
        private string _BillType = "F";
        /// <summary>
        /// The field starts as "", so DoValidate reports the use as missing until it is set.
        /// </summary>
        private string _MatUse = "";

        #endregion
    }
}
