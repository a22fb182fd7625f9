/*
 * Saves a subcontractor material-return bill and puts the returned quantities back into stock as
 * new batches. It writes to the same header and detail tables as the issue bill, but stores the
 * detail amounts and totals negated, so a return offsets issues in those tables. Validation
 * matches the issue bill except that there is no stock-limit check. SaveToDb inserts the header
 * first. For each SubList row it then inserts the negated detail row, inserts a fresh
 * Mat_RemainStore row with positive values, and marks that item clean and old.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Net.Mail;


using Jalvovia.Core;
using Jalvovia.BizInterface;


using Csla;
using Csla.Data;
using Csla.Core;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.BizSelect;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    [Serializable]
	public class MatOutStorageFenbaoBackBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageFenbaoBackBillInstanceBiz>
	{

		/// <summary>
		/// Returns true or throws with the combined message. Unlike the issue bill, it does not
		/// compare Amount against Amount1, because a return adds stock instead of consuming it.
		/// </summary>
		public override bool DoValidate()
		{
            string msg = string.Empty;

            if (string.IsNullOrEmpty(base.Code)) msg += "表单编码,\r\n";
            if (string.IsNullOrEmpty(base.StorageName)) msg += "仓库名称、\r\n";
            if (string.IsNullOrEmpty(base.ActivityName)) msg += "用料部位、\r\n";
            if (string.IsNullOrEmpty(MatUse)) msg += "领料用途\r\n";
            if (base.SubList.Count == 0) msg += "材料明细、\r\n";
            // The "required" suffix follows the list only when at least one required field was
            // missing. An empty SubList appears only in that list here, with no separate message.
            if (!string.IsNullOrEmpty(msg))  msg += " 为必填项。\r\n";
            foreach (var tag in base.SubList)
            {
                // The per-row check still rejects negative amounts. A negative return would turn
                // into a positive amount in the detail table after negation.
                if (tag.Amount < 0) msg += tag.MatName + "[" + tag.MatCode + "]量不能小于 0 !\r\n ";

            }
            // All collected messages surface together in one thrown Exception.
            if (string.IsNullOrEmpty(msg))
            {
                  return true;
            }
            else
            {
                throw new Exception(msg);
            }
		}

		private string _MatUse = "";
		/// <summary>
		/// Same pattern as the issue bill: the value is written to OS_MatUse and must not be empty
		/// for DoValidate to pass.
		/// </summary>
		public string MatUse
		{
			get
			{
				return _MatUse; ;
			}

			set
			{
				// PropertyHasChanged runs only when the new value differs from the current one.
				if (_MatUse != value)
				{
					_MatUse = value;
					PropertyHasChanged("MatUse");
				}
			}
		}

       
		/// <summary>
		/// The header insert matches the issue bill column for column. The return is told apart
		/// only by the negated detail values and the stock rows it creates.
		/// </summary>
		protected override void SaveToDb()
		{
            // A non-commit save writes nothing and leaves both the object and its items unmarked.
            if (!base.IsCommitAction) return;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand cmd = new SqlCommand();
           
            //主表
            string strSql0 = "Insert into Mat_Out_GongBan(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code,OS_Date,   OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityId,OS_ActivityName, OS_ProxyCode,OS_Speciality,OS_ContractCode, OS_ContractID, OS_ContractName,OS_MatUse,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo,     OS_StorageManager, OS_PRJManager, OS_StorageMan,  OS_Man, OS_Person, OS_ReportDate)    Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@Date,     @StorageID,@StorageName,@StorageCode,@ActivityId,@ActivityName,@ProxyCode,@Speciality,@ContractCode,@ContractID,@ContractName,@MatUse,   @UnitCode,@UnitID,@UnitName,@Memo,   @StorageManager,@PRJManager,@StorageMan,@LoanMan,@Person,@ReportDate)";

            cmd.CommandText = strSql0;

            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = base.Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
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

            cmd.Parameters.Add("@MatUse", SqlDbType.VarChar).Value = MatUse;

            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;



            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            cmd.Parameters.Add("@PRJManager", SqlDbType.VarChar).Value = PRJManager;

            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            cmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;

            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = System.DateTime.Now.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);

            // The header object is marked old and clean before the detail loop. Each item is
            // marked separately at the end of its own loop pass.
            base.DoMarkAsOld();
            base.DoMarkClean();


                // 插入明细
            string strSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

            
            // The command object is reused for the detail inserts; the loop clears and refills its
            // parameters for each item.
            cmd.CommandText = strSql;

            // A separate command is used for the stock inserts, so its parameter set never mixes
            // with the detail command's.
            SqlCommand cmdInsert = new SqlCommand();
            string strSqlInsert1 = "Insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType,OS_BillCode,OS_BillMatID,OS_BillID,   OS_StorageID, OS_StorageName, OS_InDate,OS_OutDate ,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice  )     Values(@ID, @PrjID, @PrjName, @BillType,@BillCode,@BillMatID,@BillID,   @StorageID, @StorageName,@InDate,@OutDate ,@MatID, @MatCode, @MatName,  @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice  ) ";
 
            
            foreach (StorageBillMatItem item in base.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = base.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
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
               
                // Amount and both totals are negated, but the prices are not. For example,
                // returning 5 units at price 10 with TotalPrice 50 stores -5, 10 and -50 in the
                // detail row.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value =item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -item.TotalPrice;

                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -item.TotalPrice1;

                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);

               
                // The SQL text is assigned on every pass; only the parameters actually change
                // between items.
                cmdInsert.CommandText = strSqlInsert1;

                cmdInsert.Parameters.Clear();
                // The new stock row's OS_ID is the detail's own Id. A later issue bill can name it
                // as its BillMatId, because the issue bill updates Mat_RemainStore by OS_ID.
                cmdInsert.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                // The bill fields on the stock row point at this return bill's Id and Code, not at
                // the item's source bill.
                cmdInsert.Parameters.Add("@BillId", SqlDbType.VarChar).Value = base.Id;
                cmdInsert.Parameters.Add("@BillCode", SqlDbType.VarChar).Value =this. Code;
                // Bill type "T" tags the stock row as created by this return bill.
                cmdInsert.Parameters.Add("@BillType", SqlDbType.VarChar).Value = "T";
                // BillMatID is set to the same detail Id used for OS_ID.
                cmdInsert.Parameters.Add("@BillMatID", SqlDbType.VarChar).Value = item.Id;

                cmdInsert.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmdInsert.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmdInsert.Parameters.Add("@StorageId", SqlDbType.VarChar).Value =StorageId;
                cmdInsert.Parameters.Add("@StorageName", SqlDbType.VarChar).Value =StorageName;

                cmdInsert.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                cmdInsert.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                cmdInsert.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                cmdInsert.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = item.MatQuality;
                cmdInsert.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                cmdInsert.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                // The stock row gets positive values. In the example above, a new batch of 5 units
                // with TotalPrice 50.
                cmdInsert.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmdInsert.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                cmdInsert.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;

                cmdInsert.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
               
                // The returned batch's in-date is the bill date, formatted the same way as the
                // header dates.
                cmdInsert.Parameters.Add("@InDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cmdInsert.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = "";

                // A stock insert is expected to affect exactly one row. Any other count throws and
                // stops the loop, so later items are neither written nor marked.
                int res = db.ExecuteNonQuery(cmdInsert);

                if (res != 1) throw new DataException("更新库存表发生错误，影响行数为0！");
                // Each item is marked clean and old only after both its detail row and its stock
                // row have been written.
                item.DoMarkClean();
                item.DoMarkAsOld();
             
            }
            
		}
	}
}
