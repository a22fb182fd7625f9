/*
 * Saves a subcontractor material-issue bill and takes the issued quantities out of the
 * remaining-stock table. DoValidate checks the header and detail rows and throws one exception
 * that lists every problem it found. SaveToDb inserts the header into Mat_Out_GongBan, then
 * handles each SubList row in two steps: it inserts a detail row into Mat_Out_GongBan_Sub, then
 * reduces the stock row that the detail's BillMatId points at. After the loop it deletes the stock
 * rows for this storage and project whose amount has reached zero. Each step runs only after the
 * one before it has finished.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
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
	public class MatOutStorageFenbaoBillInstanceBiz : CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageFenbaoBillInstanceBiz>
	{

		/// <summary>
		/// Collects every problem into one message instead of stopping at the first one. The method
		/// either returns true or throws, so callers never see false.
		/// </summary>
		public override bool DoValidate()
		{
			  string msg = string.Empty;

            // These checks build the list of missing required fields. The line-break separators
            // are part of the text shown to the user.
            if (string.IsNullOrEmpty(base.Code)) msg += "表单编码,\r\n";
           
            if (string.IsNullOrEmpty(base.StorageName)) msg += "仓库名称、\r\n";
            if (string.IsNullOrEmpty(base.ActivityName)) msg += "用料部位、\r\n";


			  if (string.IsNullOrEmpty(MatUse)) msg += "领料用途\r\n";
          
            if (base.SubList.Count == 0) msg += "材料明细、\r\n";

            // The "required" suffix is added only when at least one required field was missing.
            if (!string.IsNullOrEmpty(msg)) msg += " 为必填项。\r\n";

            // An empty detail list adds a second message here, on top of appearing in the
            // required-field list above.
            if (base.SubList.Count == 0) msg += "材料列表不能为空记录 !\r\n ";

            foreach (var tag in base.SubList)
            {
                // Amount1 is compared as the available stock. For example, Amount1 = 50 and Amount
                // = 60 adds an error. Amount1 = 0 skips this check entirely, so a row with no
                // known stock passes.
                if (tag.Amount1 != 0 && tag.Amount1 < tag.Amount) msg += tag.MatName + "[" + tag.MatCode + "] 数量： " + tag.Amount.ToString() + " 不能大于库存数量:" + tag.Amount1.ToString() + " ! \r\n";
                if (tag.Amount < 0) msg += tag.MatName + "[" + tag.MatCode + "]量不能小于 0 !\r\n ";

            }


            // Any text left in msg, from any check, turns into a thrown Exception.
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
		/// Stored only in this class and written to the header's OS_MatUse column. It is also a
		/// required field in DoValidate.
		/// </summary>
		public string MatUse
		{
			get
			{
				return _MatUse; ;
			}

			set
			{
				// PropertyHasChanged is called only for a real change, so setting the same value
				// again does not report a change.
				if (_MatUse != value)
				{
					_MatUse = value;
					PropertyHasChanged("MatUse");
				}
			}
		}


		/// <summary>
		/// Writes nothing unless this is a commit action. Rows are written in order: header first,
		/// then each detail row followed by its stock update, then the cleanup of empty stock rows.
		/// </summary>
		protected override void SaveToDb()
		{
			// On a non-commit save the method returns early, so the object is not marked old or
			// clean.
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
			// Dates are sent as "yyyy-MM-dd" strings into VarChar parameters.
			cmd.Parameters.Add("@Date",SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
			
			cmd.Parameters.Add("@StorageID",SqlDbType.VarChar).Value = StorageId;
			cmd.Parameters.Add("@StorageName",SqlDbType.VarChar).Value = StorageName;
			cmd.Parameters.Add("@StorageCode",SqlDbType.VarChar).Value = StorageCode;

            cmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = ActivityId;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;

            cmd.Parameters.Add("@ProxyCode", SqlDbType.VarChar).Value = ProxyCode;
            cmd.Parameters.Add("@Speciality", SqlDbType.VarChar).Value = Speciality;

            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;

			cmd.Parameters.Add("@MatUse", SqlDbType.VarChar).Value = MatUse;
			
			cmd.Parameters.Add("@UnitCode",SqlDbType.VarChar).Value = UnitCode;
			cmd.Parameters.Add("@UnitID",SqlDbType.VarChar).Value = UnitId;
			cmd.Parameters.Add("@UnitName",SqlDbType.VarChar).Value = UnitName;

						
			
			cmd.Parameters.Add("@Memo",SqlDbType.VarChar).Value = Memo;
			
			cmd.Parameters.Add("@StorageManager",SqlDbType.VarChar).Value = StorageManager;
			cmd.Parameters.Add("@PRJManager",SqlDbType.VarChar).Value = PRJManager;
			
			cmd.Parameters.Add("@StorageMan",SqlDbType.VarChar).Value = StorageMan;
			cmd.Parameters.Add("@LoanMan",SqlDbType.VarChar).Value = LoanMan;

            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            // ReportDate comes from the server clock at save time, not from BizDate.
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = System.DateTime.Now.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);

            // The object is marked old and clean right after the header insert, before any detail
            // row is written.
            base.DoMarkAsOld();
            base.DoMarkClean();
			// 插入明细
            string strSql = " Insert into Mat_Out_GongBan_Sub(OS_ID, OS_LinkID, OS_PrjID,OS_MID, OS_BillId,OS_BillCode,OS_BillMatId,OS_BillType,OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Price1, OS_TotalPrice1,OS_Memo)      Values(@Id, @InstanceId, @PrjId, @InstanceId,@BillId,@BillCode,@BillMatId,@BillType,@MatId, @MatCode, @MatName,    @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Price1, @TotalPrice1,@Memo)";

             // The same command object is reused for the detail inserts. Only its SQL text changes
             // here; its parameters are replaced inside the loop.
             cmd.CommandText = strSql;
             // 更新库存表 减少数量
             SqlCommand cmdupdate = new SqlCommand();
             // The OS_Amount >= @Amount condition keeps stock from going negative. For example,
             // stock 100 minus 30 leaves 70 and updates one row. Stock 20 with an issue of 30
             // matches no row.
             string strupdate = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount >= @Amount ";
             cmdupdate.CommandText = strupdate;
 
            foreach (StorageBillMatItem item in base.SubList)
            {
                // Clearing the parameters drops the header's values, or the previous row's, so
                // each insert carries only this row's values.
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
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value =item.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice;

                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = item.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = item.TotalPrice1;

                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);
                cmdupdate.Parameters.Clear();
                // The stock row is found by the detail's BillMatId, which is the ID of the stock
                // batch the material is taken from.
                cmdupdate.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.BillMatId;
               cmdupdate.Parameters.Add("@Amount", SqlDbType.Decimal).Value =item.Amount;
               cmdupdate.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = item.TotalPrice; 
               cmdupdate.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");

                 int res= db.ExecuteNonQuery(cmdupdate);    

                    // Zero rows affected means the batch is missing or does not hold enough stock.
                    // The exception stops the loop, so later rows are neither inserted nor
                    // deducted.
                    if (res !=1 ) throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }
            SqlCommand cmdDelete = new SqlCommand();
            // Runs once after all rows are processed. It removes every zero-amount stock row for
            // this storage and project, including rows emptied by earlier bills.
            cmdDelete.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            cmdDelete.Parameters.Clear();
            cmdDelete.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmdDelete.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            db.ExecuteNonQuery(cmdDelete);            
           
		}
	}
}
