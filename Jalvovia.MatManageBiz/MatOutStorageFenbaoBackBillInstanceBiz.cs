/*
 * Validates and persists a material return bill. DoValidate requires header fields and a non-empty
 * item list, and throws one Exception listing all problems. SaveToDb runs only on a commit action.
 * It inserts the header row, then for each item writes a detail row with negated quantity and
 * totals, plus a stock row that carries the positive quantity and points back at this bill. Header
 * and item entities are marked old and clean as they are written.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.BizSelect;
using Jalvovia.Platform;

namespace Jalvovia.MatManageBiz
{
		#region MatOutStorageFenbaoBackBillInstanceBiz

		/// <summary>
        /// 材料 分包退仓单 业务类
		/// </summary>
		[Serializable]
		public class MatOutStorageFenbaoBackBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageFenbaoBackBillInstanceBiz>
		{
            /// <summary>
            /// 基本验证方法
            /// </summary>
            /// <returns></returns>
            public override bool DoValidate()
            {
                string messageInfo = String.Empty;

                // Each check reduces to IsNullOrEmpty; the labels collected name the missing
                // header fields, here including ContractId, ActivityName and Speciality.
                if (!String.IsNullOrEmpty(this.Code) == false) messageInfo = messageInfo + "表单编码,\r\n";
                if (!String.IsNullOrEmpty(this.StorageName) == false) messageInfo = messageInfo + "仓库名称、\r\n";
                if (!String.IsNullOrEmpty(this.ContractId) == false) messageInfo = messageInfo + "合同编码、\r\n";

                if (!String.IsNullOrEmpty(this.ActivityName) == false) messageInfo = messageInfo + "用料部位、\r\n";
                if (!String.IsNullOrEmpty(this.Speciality) == false) messageInfo = messageInfo + "专业、\r\n";
                // An empty SubList counts as a missing required item and joins the same label
                // list.
                if (!(this.SubList.Count == 0) == false) messageInfo = messageInfo + "材料明细、\r\n";
                // The suffix is added only if some label was collected, so the item errors below
                // never carry it.
                if (String.IsNullOrEmpty(messageInfo) == false) messageInfo = messageInfo + " 为必填项。\r\n";

                // Only negative quantities are rejected. No comparison against stock is made, and
                // a zero quantity passes.
                foreach (StorageBillMatItem sr in this.SubList)
                {
                    if (sr.Amount < 0)
                        messageInfo = messageInfo + sr.MatName + "[" + sr.MatCode + "]量不能小于 0 !\r\n ";
                }
                // Any collected text aborts with one Exception, so the method never returns false.
                if (!String.IsNullOrEmpty(messageInfo))
                {
                    throw new Exception(messageInfo);
                }
                return true;
            }

            /// <summary>
            /// 保存数据库
            /// </summary>
            protected override void SaveToDb()
            {
                // Non-commit calls write nothing and leave the header and item flags untouched.
                if (!this.IsCommitAction) return;
                // Enterprise Library resolves the connection from the configuration entry named
                // Jalvovia, and each ExecuteNonQuery call below runs the command through it.
                Database database = DatabaseFactory.CreateDatabase("Jalvovia");
                #region 添加单据记录

                SqlCommand sCommand = new SqlCommand();
                // OS_ID and OS_LinkID both receive @ID, so the header row links to itself;
                // @LoanMan fills the OS_Man column.
                string commandText = "Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code," +
                    "OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityId," +
                    "OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo," +
                    "     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate)" +
                    "    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@ActivityId,@ActivityName,@ProxyCode,@Speciality," +
                    "@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";

                sCommand.CommandText = commandText;
                sCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
                sCommand.Parameters.Add("@PrjID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                sCommand.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                sCommand.Parameters.Add("@PrjCode", System.Data.SqlDbType.VarChar).Value = this.PrjCode;
                sCommand.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
                // Dates are sent as yyyy-MM-dd text, which drops the time part of BizDate.
                sCommand.Parameters.Add("@Date", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");

                sCommand.Parameters.Add("@StorageID", System.Data.SqlDbType.VarChar).Value = this.StorageId;
                sCommand.Parameters.Add("@StorageName", System.Data.SqlDbType.VarChar).Value = this.StorageName;
                sCommand.Parameters.Add("@StorageCode", System.Data.SqlDbType.VarChar).Value = this.StorageCode;

                sCommand.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = this.ActivityId;
                sCommand.Parameters.Add("@ActivityName", System.Data.SqlDbType.VarChar).Value = this.ActivityName;

                sCommand.Parameters.Add("@ProxyCode", System.Data.SqlDbType.VarChar).Value = this.ProxyCode;
                sCommand.Parameters.Add("@Speciality", System.Data.SqlDbType.VarChar).Value = this.Speciality;

                sCommand.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = this.ContractCode;
                sCommand.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = this.ContractId;
                sCommand.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = this.ContractName;

                sCommand.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = this.UnitCode;
                sCommand.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = this.UnitId;
                sCommand.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = this.UnitName;
                sCommand.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;

                sCommand.Parameters.Add("@StorageManager", System.Data.SqlDbType.VarChar).Value = this.StorageManager;
                sCommand.Parameters.Add("@PRJManager", System.Data.SqlDbType.VarChar).Value = this.PRJManager;
                sCommand.Parameters.Add("@StorageMan", System.Data.SqlDbType.VarChar).Value = this.StorageMan;
                sCommand.Parameters.Add("@LoanMan", System.Data.SqlDbType.VarChar).Value = this.LoanMan;
                sCommand.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = this.ReportPerson;
                // The report date is the local clock of the machine at save time, not a bill
                // property.
                sCommand.Parameters.Add("@ReportDate", System.Data.SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
                database.ExecuteNonQuery(sCommand);
                // The header is marked old and clean right after its own insert, before any item
                // row is written.
                this.DoMarkAsOld();
                this.DoMarkClean();
                #endregion

                #region 添加单据明细表
                // Detail rows reuse sCommand with new text. OS_LinkID and OS_MID both take
                // @InstanceId, the header Id, which ties each row to this bill.
                string sqlstr = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName, " +
                    " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, " +
                    "OS_Price1, OS_TotalPrice1,OS_Memo)" +
                    "      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,   " +
                    " @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

                sCommand.CommandText = sqlstr;

                SqlCommand cmd = new SqlCommand();
                string sqlstr1 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,"+
   "   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName, "+
 " OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice " +
 " )" +
 "     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,"+
 "   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName, "+
" @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  " +
") ";
                // Two inserts run per item, in order: the detail row into Mat_Out_GongBan_Sub,
                // then the stock row. An empty SubList writes only the header.
                foreach (StorageBillMatItem sbm in this.SubList)
                {
                    // Clearing drops the header parameters on the first pass and the previous
                    // item's parameters on later ones, so each insert binds only this item's
                    // values.
                    sCommand.Parameters.Clear();
                    sCommand.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = sbm.Id;
                    sCommand.Parameters.Add("@InstanceId", System.Data.SqlDbType.VarChar).Value = this.Id;
                    sCommand.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                    sCommand.Parameters.Add("@BillId", System.Data.SqlDbType.VarChar).Value = sbm.BillId;
                    sCommand.Parameters.Add("@BillCode", System.Data.SqlDbType.VarChar).Value = sbm.BillCode;
                    sCommand.Parameters.Add("@BillMatId", System.Data.SqlDbType.VarChar).Value = sbm.BillMatId;
                    sCommand.Parameters.Add("@BillType", System.Data.SqlDbType.VarChar).Value = sbm.BillType;
                    sCommand.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = sbm.MatId;
                    sCommand.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = sbm.MatCode;
                    sCommand.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = sbm.MatName;
                    sCommand.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = sbm.MatQuality;
                    sCommand.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = sbm.MatType;
                    sCommand.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = sbm.MatUnits;
                    // Quantity and both totals are negated while unit prices stay positive. An
                    // item with Amount 10 and TotalPrice 50 is stored as -10 and -50.
                    sCommand.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = -sbm.Amount;
                    sCommand.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = sbm.Price;
                    sCommand.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = -sbm.TotalPrice;
                    sCommand.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = sbm.Price1;
                    sCommand.Parameters.Add("@TotalPrice1", System.Data.SqlDbType.Decimal).Value = -sbm.TotalPrice1;
                    sCommand.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = sbm.Memo;
                    database.ExecuteNonQuery(sCommand);

                    // The stock row keeps the positive quantity, so the same item appears in
                    // Mat_RemainStore as 10 rather than -10.
                    cmd.CommandText = sqlstr1;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = sbm.Id;
                    // The detail row copies the item's own source bill fields. The stock row's
                    // bill fields instead point at this bill: BillID is the header Id, BillCode
                    // its code, BillType the literal T and BillMatID the item Id.
                    cmd.Parameters.Add("@BillId", System.Data.SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@BillCode", System.Data.SqlDbType.VarChar).Value = this.Code;
                    cmd.Parameters.Add("@BillType", System.Data.SqlDbType.VarChar).Value = "T";
                    cmd.Parameters.Add("@BillMatID", System.Data.SqlDbType.VarChar).Value = sbm.Id;
                    cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                    cmd.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                    cmd.Parameters.Add("@StorageId", System.Data.SqlDbType.VarChar).Value = this.StorageId;
                    cmd.Parameters.Add("@StorageName", System.Data.SqlDbType.VarChar).Value = this.StorageName;
                    cmd.Parameters.Add("@MatId", System.Data.SqlDbType.VarChar).Value = sbm.MatId;
                    cmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = sbm.MatCode;
                    cmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = sbm.MatName;
                    cmd.Parameters.Add("@MatQuality", System.Data.SqlDbType.VarChar).Value = sbm.MatQuality;
                    cmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = sbm.MatType;
                    cmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = sbm.MatUnits;
                    cmd.Parameters.Add("@Amount", System.Data.SqlDbType.Decimal).Value = sbm.Amount;
                    cmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = sbm.Price;
                    cmd.Parameters.Add("@TotalPrice", System.Data.SqlDbType.Decimal).Value = sbm.TotalPrice;
                    cmd.Parameters.Add("@Price1", System.Data.SqlDbType.Decimal).Value = sbm.Price1;
                    cmd.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                    // OutDate is sent as an empty string rather than NULL, while InDate is the
                    // bill date.
                    cmd.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = "";
                    // Exactly one affected row is required. Any other count raises DataException
                    // and stops the loop before this item is marked clean.
                    int rupdatelist = database.ExecuteNonQuery(cmd);
                    if (rupdatelist != 1)
                        throw new DataException("更新库存表发生错误，影响行数为0！");

                    // Each item is marked clean and old only after both of its inserts succeed.
                    sbm.DoMarkClean();
                    sbm.DoMarkAsOld();
                }//Mat_RemainStore
                #endregion
            }
		}
    #endregion MatOutStorageFenbaoBackBillInstanceBiz
}
