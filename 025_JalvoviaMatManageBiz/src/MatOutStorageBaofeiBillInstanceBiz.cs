using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料报废出库单：提交时写报废单(Mat_Out_BaoFei)与明细，按明细的库存批次(BillMatId)减库存
    /// </summary>
    [Serializable]
    public class MatOutStorageBaofeiBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatOutStorageBaofeiBillInstanceBiz>
    {
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("insert into Mat_Out_BaoFei(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_Code, OS_Date, OS_StorageID, OS_StorageName, OS_StorageCode, OS_Memo, OS_StorageManager, OS_StorageMan, OS_Person, OS_ReportDate) "
                + "values(@Id, @Id, @PrjId, @PrjName, @Code, @Date, @StorageId, @StorageName, @StorageCode, @Memo, @StorageManager, @StorageMan, @Person, @ReportDate)");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(cmd, "@Code", DbType.String, Code);
            db.AddInParameter(cmd, "@Date", DbType.String, BizDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@StorageId", DbType.String, StorageId);
            db.AddInParameter(cmd, "@StorageName", DbType.String, StorageName);
            db.AddInParameter(cmd, "@StorageCode", DbType.String, StorageCode);
            db.AddInParameter(cmd, "@Memo", DbType.String, Memo);
            db.AddInParameter(cmd, "@StorageManager", DbType.String, StorageManager);
            db.AddInParameter(cmd, "@StorageMan", DbType.String, StorageMan);
            db.AddInParameter(cmd, "@Person", DbType.String, ReportPerson);
            db.AddInParameter(cmd, "@ReportDate", DbType.String, ReportDate.ToString("yyyy-MM-dd"));
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
            foreach (StorageBillMatItem item in SubList)
            {
                cmd = db.GetSqlStringCommand("insert into Mat_Out_BaoFei_Sub(OS_ID, OS_LinkID, OS_PrjID, OS_BillId, OS_BillCode, OS_BillMatId, OS_MatID, OS_MatCode, OS_MatName, OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Memo) "
                    + "values(@Id, @MId, @PrjId, @BillId, @BillCode, @BillMatId, @MatId, @MatCode, @MatName, @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Memo)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
                db.AddInParameter(cmd, "@MId", DbType.String, Id);
                db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
                db.AddInParameter(cmd, "@BillId", DbType.String, item.BillId);
                db.AddInParameter(cmd, "@BillCode", DbType.String, item.BillCode);
                db.AddInParameter(cmd, "@BillMatId", DbType.String, item.BillMatId);
                db.AddInParameter(cmd, "@MatId", DbType.String, item.MatId);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatQuality", DbType.String, item.MatQuality);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnits);
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
                db.ExecuteNonQuery(cmd);

                // 报废的数量从明细所取的库存批次中减去，批次不在或不够时整单不能提交
                cmd = db.GetSqlStringCommand("update Mat_RemainStore set OS_Amount=OS_Amount-@Amount, OS_TotalPrice=OS_TotalPrice-@TotalPrice, OS_OutDate=@OutDate where OS_ID=@Id and OS_Amount>=@Amount");
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@OutDate", DbType.String, BizDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@Id", DbType.String, item.BillMatId);
                if (db.ExecuteNonQuery(cmd) != 1)
                    throw new DataException("更新库存表发生错误，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次报废。");
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
            cmd = db.GetSqlStringCommand("delete from Mat_RemainStore where OS_Amount=0 and OS_StorageID=@StorageId and OS_PrjID=@PrjId");
            db.AddInParameter(cmd, "@StorageId", DbType.String, StorageId);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.ExecuteNonQuery(cmd);
        }
    }
}
