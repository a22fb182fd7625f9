/*
 * Adds a storage, a reporting department and a material line list to material bills, and supplies
 * the database writes run when a stock bill is committed. InsertBill writes the header row and
 * InsertSubList writes one row per line. After that, AddToStore creates one stock batch per line,
 * or TakeFromStore deducts from the batches the lines point to. AddToStore keys each batch with
 * the line's Id, which is how a later line's BillMatId reaches that batch.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BizInterface;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库材料单据基类：在材料单据上加仓库、填报部门和材料明细
    /// </summary>
    [Serializable]
    public class BaseStorageMatBillBiz<T> : BaseMatBillBiz<T>, IStorage, IStorageBillMatList where T : BaseStorageMatBillBiz<T>
    {
        private string _StorageId = "";
        private string _StorageCode = "";
        private string _StorageName = "";
        private string _ReportDept = "";
        /// <summary>
        /// The line list starts as an empty list rather than null, so IsDirty and the insert loops
        /// can use it directly.
        /// </summary>
        private StorageBillMatList _SubList = new StorageBillMatList();

        public string StorageId
        {
            get { return _StorageId; }
            set { if (_StorageId != value) { _StorageId = value; PropertyHasChanged("StorageId"); } }
        }

        public string StorageCode
        {
            get { return _StorageCode; }
            set { if (_StorageCode != value) { _StorageCode = value; PropertyHasChanged("StorageCode"); } }
        }

        public string StorageName
        {
            get { return _StorageName; }
            set { if (_StorageName != value) { _StorageName = value; PropertyHasChanged("StorageName"); } }
        }

        public string ReportDept
        {
            get { return _ReportDept; }
            set { if (_ReportDept != value) { _ReportDept = value; PropertyHasChanged("ReportDept"); } }
        }

        /// <summary>
        /// 材料明细
        /// </summary>
        public StorageBillMatList SubList
        {
            get { return _SubList; }
            set
            {
                // This comparison is by reference: assigning the same list instance reports
                // nothing, while any other list instance is reported as a change, even one with
                // equal contents.
                if (_SubList != value)
                {
                    _SubList = value;
                    PropertyHasChanged("SubList");
                }
            }
        }

        /// <summary>
        /// The bill counts as changed when its own fields are dirty or its line list reports
        /// IsDirty, so editing only the lines still makes it need saving.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _SubList.IsDirty; }
        }

        #region 出入库单据的写库(提交时)
        /// <summary>
        /// 写单据主表一行：各单据主表共有的列，再加 extra 中成对给出的列名与值；写后单据标为已保存
        /// </summary>
        protected void InsertBill(Database db, string table, bool isBalance, params object[] extra)
        {
            // These nineteen header columns are always written; OS_ID and OS_LinkID both receive
            // the bill's own Id through @Id.
            string cols = "OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, OS_Date, OS_IsBalance, OS_StorageID, OS_StorageName, OS_StorageCode, OS_UnitCode, OS_UnitID, OS_UnitName, OS_Memo, OS_StorageManager, OS_StorageMan, OS_Person, OS_ReportDate";
            string vals = "@Id, @Id, @PrjId, @PrjName, @PrjCode, @Code, @Date, @IsBalance, @StorageId, @StorageName, @StorageCode, @UnitCode, @UnitId, @UnitName, @Memo, @StorageManager, @StorageMan, @Person, @ReportDate";
            // extra is read as name/value pairs, so its length must be even. For extra =
            // {OS_CheckNo, A1, OS_SupplyMode, 2}, this loop appends the columns OS_CheckNo and
            // OS_SupplyMode with the parameters @E0 and @E2, each named after the index of its
            // column name.
            for (int i = 0; i < extra.Length; i += 2)
            {
                cols += ", " + extra[i];
                vals += ", @E" + i;
            }
            DbCommand cmd = db.GetSqlStringCommand("insert into " + table + "(" + cols + ") values(" + vals + ")");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(cmd, "@PrjCode", DbType.String, PrjCode);
            db.AddInParameter(cmd, "@Code", DbType.String, Code);
            // Both the business date and ReportDate are stored as yyyy-MM-dd text, not as date
            // values.
            db.AddInParameter(cmd, "@Date", DbType.String, BizDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@IsBalance", DbType.Int32, isBalance ? 1 : 0);
            db.AddInParameter(cmd, "@StorageId", DbType.String, StorageId);
            db.AddInParameter(cmd, "@StorageName", DbType.String, StorageName);
            db.AddInParameter(cmd, "@StorageCode", DbType.String, StorageCode);
            db.AddInParameter(cmd, "@UnitCode", DbType.String, UnitCode);
            db.AddInParameter(cmd, "@UnitId", DbType.String, UnitId);
            db.AddInParameter(cmd, "@UnitName", DbType.String, UnitName);
            db.AddInParameter(cmd, "@Memo", DbType.String, Memo);
            db.AddInParameter(cmd, "@StorageManager", DbType.String, StorageManager);
            db.AddInParameter(cmd, "@StorageMan", DbType.String, StorageMan);
            db.AddInParameter(cmd, "@Person", DbType.String, ReportPerson);
            db.AddInParameter(cmd, "@ReportDate", DbType.String, ReportDate.ToString("yyyy-MM-dd"));
            for (int i = 0; i < extra.Length; i += 2)
                db.AddInParameter(cmd, "@E" + i, extra[i + 1] is int ? DbType.Int32 : DbType.String, extra[i + 1]);
            db.ExecuteNonQuery(cmd);
            // Once the insert has run, the header goes through DoMarkAsOld and DoMarkClean, the
            // same pair that InsertSubList applies to each line.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// 写明细表，每行一条；sign 为 -1 时数量与金额取负(冲账、退回)，单价不变
        /// </summary>
        protected void InsertSubList(Database db, string table, int sign)
        {
            foreach (StorageBillMatItem item in SubList)
            {
                // OS_LinkID and OS_MID both receive @MId, the parent bill's Id, while OS_ID is the
                // line's own Id. One insert runs per line, so an empty list writes nothing.
                DbCommand cmd = db.GetSqlStringCommand("insert into " + table + "(OS_ID, OS_LinkID, OS_PrjID, OS_MID, OS_BillId, OS_BillCode, OS_BillMatId, OS_BillType, OS_MatID, OS_MatCode, OS_MatName, OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1, OS_Memo) "
                    + "values(@Id, @MId, @PrjId, @MId, @BillId, @BillCode, @BillMatId, @BillType, @MatId, @MatCode, @MatName, @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1, @Memo)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
                db.AddInParameter(cmd, "@MId", DbType.String, Id);
                db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
                db.AddInParameter(cmd, "@BillId", DbType.String, item.BillId);
                db.AddInParameter(cmd, "@BillCode", DbType.String, item.BillCode);
                db.AddInParameter(cmd, "@BillMatId", DbType.String, item.BillMatId);
                db.AddInParameter(cmd, "@BillType", DbType.String, item.BillType);
                db.AddInParameter(cmd, "@MatId", DbType.String, item.MatId);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatQuality", DbType.String, item.MatQuality);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnits);
                // sign changes only the quantities and totals. With sign -1, a line with Amount 5,
                // Price 2 and TotalPrice 10 is stored as -5, 2 and -10; Amount1, Price1 and
                // TotalPrice1 follow the same rule.
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, sign * item.Amount);
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, sign * item.TotalPrice);
                db.AddInParameter(cmd, "@Amount1", DbType.Decimal, sign * item.Amount1);
                db.AddInParameter(cmd, "@Price1", DbType.Decimal, item.Price1);
                db.AddInParameter(cmd, "@TotalPrice1", DbType.Decimal, sign * item.TotalPrice1);
                db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
                db.ExecuteNonQuery(cmd);
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
        }

        /// <summary>
        /// 入库：每行(items 为 null 时为全部明细)在本仓库生成一个库存批次，批次标识即明细标识(冲账时由明细的 BillMatId 找回)
        /// </summary>
        protected void AddToStore(Database db, string billType, System.Collections.IEnumerable items)
        {
            // Passing null uses every line in SubList; any element that is not a
            // StorageBillMatItem makes the foreach cast throw.
            foreach (StorageBillMatItem item in items ?? SubList)
            {
                // OS_ID and OS_BillMatID both take @Id, the line's Id, so the batch key equals the
                // line key. OS_BillID is the bill's Id, and OS_OutDate starts as an empty string
                // until TakeFromStore sets it.
                DbCommand cmd = db.GetSqlStringCommand("insert into Mat_RemainStore(OS_ID, OS_PrjID, OS_PrjName, OS_BillType, OS_BillCode, OS_BillMatID, OS_BillID, OS_StorageID, OS_StorageName, OS_InDate, OS_OutDate, OS_MatID, OS_MatCode, OS_MatName, OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_Price1, OS_TotalPrice) "
                    + "values(@Id, @PrjId, @PrjName, @BillType, @BillCode, @Id, @BillId, @StorageId, @StorageName, @InDate, '', @MatId, @MatCode, @MatName, @MatQuality, @MatType, @MatUnit, @Amount, @Price, @Price1, @TotalPrice)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
                db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
                db.AddInParameter(cmd, "@PrjName", DbType.String, PrjName);
                db.AddInParameter(cmd, "@BillType", DbType.String, billType);
                db.AddInParameter(cmd, "@BillCode", DbType.String, Code);
                db.AddInParameter(cmd, "@BillId", DbType.String, Id);
                db.AddInParameter(cmd, "@StorageId", DbType.String, StorageId);
                db.AddInParameter(cmd, "@StorageName", DbType.String, StorageName);
                db.AddInParameter(cmd, "@InDate", DbType.String, BizDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@MatId", DbType.String, item.MatId);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatQuality", DbType.String, item.MatQuality);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnits);
                // Quantities are written unsigned here, unlike in InsertSubList, and this method
                // does not mark the lines.
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@Price1", DbType.Decimal, item.Price1);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// 出库：按明细的库存批次(BillMatId)减数量与金额，批次不在或量不够时整单不能提交；再删去本仓库本项目中量为 0 的批次
        /// </summary>
        protected void TakeFromStore(Database db)
        {
            DbCommand cmd;
            foreach (StorageBillMatItem item in SubList)
            {
                // The amount guard makes the update match no row when the batch is missing or too
                // small. With 10 in the batch and 4 requested, the batch drops to 6; with 12
                // requested, nothing changes. TotalPrice is reduced by the line's own total.
                cmd = db.GetSqlStringCommand("update Mat_RemainStore set OS_Amount=OS_Amount-@Amount, OS_OutDate=@OutDate, OS_TotalPrice=OS_TotalPrice-@TotalPrice where OS_ID=@Id and OS_Amount>=@Amount");
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@OutDate", DbType.String, BizDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@Id", DbType.String, item.BillMatId);
                // Any count other than one raises DataException naming the material, which skips
                // the remaining lines and the zero-stock cleanup below.
                if (db.ExecuteNonQuery(cmd) != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，" + item.MatName + "[" + item.MatCode + "] 当前批次不存在或量已不够本次出库。");
            }
            // The cleanup removes every zero-quantity batch in this storage and project, not only
            // the batches this bill touched.
            cmd = db.GetSqlStringCommand("delete from Mat_RemainStore where OS_Amount=0 and OS_StorageID=@StorageId and OS_PrjID=@PrjId");
            db.AddInParameter(cmd, "@StorageId", DbType.String, StorageId);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.ExecuteNonQuery(cmd);
        }
        #endregion
    }
}
