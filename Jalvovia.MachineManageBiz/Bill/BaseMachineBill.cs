/*
 * Stores the header and detail lines of every machine bill type derived from it. A save runs only
 * for a commit action. It first deletes the bill's old header and lines by Id. It then inserts one
 * JX_MachineBill row tagged with the derived type's name and BillKind, and one JX_MachineBill_Sub
 * row per line linked back by MID. Last, it calls SaveToLedger so derived bills can update their
 * own ledger tables. Deleting a bill runs the base delete and then removes the same rows.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 带机械明细的机械单据：提交时表头写入 JX_MachineBill(BillType 为单据类名)，
    /// 明细写入 JX_MachineBill_Sub，供各单据查询；先删去同一单据的旧行再写入
    /// </summary>
    [Serializable]
    public class BaseMachineBill<T, C> : BaseMachineBillBiz<T>
        where T : BaseMachineBill<T, C>
        where C : MachineBillLine<C>, new()
    {
        private string _UnitName = "";
        /// <summary>
        /// 单位
        /// </summary>
        [PropertyBind("单位", 120, true, 4)]
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }

        /// <summary>
        /// Created with the bill and never replaced, so lines are always added to this same list.
        /// </summary>
        private MachineBillLineList<C> _SubList = new MachineBillLineList<C>();
        /// <summary>
        /// 明细
        /// </summary>
        public MachineBillLineList<C> SubList
        {
            get { return _SubList; }
        }

        /// <summary>
        /// 单据类别
        /// </summary>
        public static string BillType
        {
            // The closed type's name, e.g. MachineAcceptBillBiz; it is static per T, so a query
            // can filter by it without an instance.
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// 单据细分(如月度计划、总计划)，记入 JX_MachineBill.BillKind
        /// </summary>
        protected virtual string BillKind
        {
            // Empty unless a derived bill overrides it; written unchanged into BillKind.
            get { return ""; }
        }

        public override bool IsDirty
        {
            // Counts the detail list too, so editing only lines still makes the bill dirty.
            get { return base.IsDirty || _SubList.IsDirty; }
        }

        protected override void SaveToDb()
        {
            // Saves that are not a commit action write nothing to these tables.
            if (!this.IsCommitAction) return;
            // Deleting first makes a resubmit replace the stored bill instead of adding rows with
            // the same ID, and lines removed from SubList vanish because all old lines under this
            // MID go too.
            DeleteRows(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("INSERT INTO JX_MachineBill (ID,BillType,BillKind,PrjID,PrjName,Code,BizDate,UnitName,ReportPerson,ReportDate,Memo) VALUES (@ID,@BillType,@BillKind,@PrjID,@PrjName,@Code,@BizDate,@UnitName,@ReportPerson,@ReportDate,@Memo)");
            db.AddInParameter(cmd, "@ID", DbType.String, this.Id);
            db.AddInParameter(cmd, "@BillType", DbType.String, BillType);
            db.AddInParameter(cmd, "@BillKind", DbType.String, BillKind);
            db.AddInParameter(cmd, "@PrjID", DbType.String, this.PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, this.PrjName);
            db.AddInParameter(cmd, "@Code", DbType.String, this.Code);
            // Header dates are written as yyyy-MM-dd text without an emptiness check, unlike the
            // line dates below.
            db.AddInParameter(cmd, "@BizDate", DbType.String, this.BizDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@UnitName", DbType.String, this.UnitName);
            db.AddInParameter(cmd, "@ReportPerson", DbType.String, this.ReportPerson);
            db.AddInParameter(cmd, "@ReportDate", DbType.String, this.ReportDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@Memo", DbType.String, this.Memo);
            db.ExecuteNonQuery(cmd);
            foreach (C item in SubList)
            {
                // A new command per line, because parameters are added by name and a reused
                // command would already hold them.
                cmd = db.GetSqlStringCommand("INSERT INTO JX_MachineBill_Sub (ID,MID,MachineID,MatID,MatCode,MatName,MatType,MatUnit,Amount,Price,Money,InDate,OutDate,Memo) VALUES (@ID,@MID,@MachineID,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@Amount,@Price,@Money,@InDate,@OutDate,@Memo)");
                db.AddInParameter(cmd, "@ID", DbType.String, item.Id);
                // MID links the line to this header and is the key DeleteRows uses to remove
                // lines.
                db.AddInParameter(cmd, "@MID", DbType.String, this.Id);
                db.AddInParameter(cmd, "@MachineID", DbType.String, item.MachineId);
                db.AddInParameter(cmd, "@MatID", DbType.String, item.MatID);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnit);
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@Money", DbType.Decimal, item.Money);
                // An empty SmartDate is stored as null instead of formatted text.
                db.AddInParameter(cmd, "@InDate", DbType.String, item.InDate.IsEmpty ? null : item.InDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@OutDate", DbType.String, item.OutDate.IsEmpty ? null : item.OutDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
                db.ExecuteNonQuery(cmd);
            }
            // Runs after header and lines are written, on the same Database object; the base
            // version does nothing.
            SaveToLedger(db);
        }

        /// <summary>
        /// 提交时对台账的处理，派生类按需给出
        /// </summary>
        protected virtual void SaveToLedger(Database db)
        {
        }

        /// <summary>
        /// Lines are removed before the header, both keyed by the bill Id.
        /// </summary>
        private static void DeleteRows(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM JX_MachineBill_Sub WHERE MID=@ID");
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("DELETE FROM JX_MachineBill WHERE ID=@ID");
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            db.ExecuteNonQuery(cmd);
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            // Runs after the base delete, removing the bill's header and lines from the machine
            // bill tables.
            DeleteRows(id);
        }

        /// <summary>
        /// Code and business date, each in brackets, code first.
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }

        /// <summary>
        /// Only the code is checked, and a missing code throws rather than returning false.
        /// </summary>
        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(this.Code))
                throw new Exception("表单编号 为必填项。");
            return true;
        }
    }
}
