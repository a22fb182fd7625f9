/*
 * Material purchase task bill: a header with name, purchase type and task state, plus a list of
 * MatBuyTaskItem rows. The object counts as dirty when either the header or the row list is. On a
 * commit save, SaveToDb rewrites the task in Mat_BuyTask and its rows in Mat_BuyTask_Sub: it
 * deletes the old records under this Id, then inserts the current ones. Each row keeps its PlanId,
 * so the stored rows link back to the purchase plan lines they came from.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料采购任务单
    /// </summary>
    [Serializable]
    public class MatBuyTaskBiz : Jalvovia.MatManageBiz.BaseMatBillBiz<MatBuyTaskBiz>
    {
        private string _Name = "";
        private string _BuyType = "";
        private int _TaskState = 0;

        /// <summary>
        /// 任务名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }

        /// <summary>
        /// 采购方式
        /// </summary>
        public string BuyType
        {
            get { return _BuyType; }
            set { if (_BuyType != value) { _BuyType = value; PropertyHasChanged("BuyType"); } }
        }

        /// <summary>
        /// 任务状态：0 未完成，1 已完成
        /// </summary>
        public int TaskState
        {
            get { return _TaskState; }
            set { if (_TaskState != value) { _TaskState = value; PropertyHasChanged("TaskState"); } }
        }

        /// <summary>
        /// Starts as an empty list, so IsDirty and SaveToDb do not meet a null list unless a caller
        /// assigns one.
        /// </summary>
        private MatBuyTaskItemList _SubList = new MatBuyTaskItemList();

        /// <summary>
        /// 明细
        /// </summary>
        public MatBuyTaskItemList SubList
        {
            get { return _SubList; }
            set { if (_SubList != value) { _SubList = value; PropertyHasChanged("SubList"); } }
        }

        /// <summary>
        /// Row edits do not touch the header's own state, so the list's dirty flag is OR-ed in to
        /// make row-only changes still count as unsaved.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _SubList.IsDirty; }
        }

        /// <summary>
        /// 提交时写采购任务表(表头与材料行)，按计划明细(PlanId)可查出尚未下达任务的采购计划
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Children are deleted before the header and inserted after it, parent-first in both
            // directions; on a first commit both deletes simply match nothing.
            DbCommand cmd = db.GetSqlStringCommand("delete from Mat_BuyTask_Sub where MID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("delete from Mat_BuyTask where ID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("insert into Mat_BuyTask(ID, PrjID, PrjName, Code, Name, BuyType, TaskState, ReportDate, ReportPerson, Memo) values(@Id, @PrjId, @PrjName, @Code, @Name, @BuyType, @TaskState, @ReportDate, @ReportPerson, @Memo)");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(cmd, "@Code", DbType.String, Code);
            db.AddInParameter(cmd, "@Name", DbType.String, Name);
            db.AddInParameter(cmd, "@BuyType", DbType.String, BuyType);
            db.AddInParameter(cmd, "@TaskState", DbType.Int32, TaskState);
            // ReportDate is stored as yyyy-MM-dd text.
            db.AddInParameter(cmd, "@ReportDate", DbType.String, ReportDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@ReportPerson", DbType.String, ReportPerson);
            db.AddInParameter(cmd, "@Memo", DbType.String, Memo);
            db.ExecuteNonQuery(cmd);
            // With an empty SubList only the header is written. Each row's Price and TotalPrice
            // are not part of this insert.
            foreach (MatBuyTaskItem item in SubList)
            {
                cmd = db.GetSqlStringCommand("insert into Mat_BuyTask_Sub(ID, MID, PlanId, PlanBizDate, MatID, MatCode, MatName, MatType, MatUnit, MatQuality, Amount, Memo) values(@Id, @MId, @PlanId, @PlanBizDate, @MatId, @MatCode, @MatName, @MatType, @MatUnit, @MatQuality, @Amount, @Memo)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
                db.AddInParameter(cmd, "@MId", DbType.String, Id);
                db.AddInParameter(cmd, "@PlanId", DbType.String, item.PlanId);
                db.AddInParameter(cmd, "@PlanBizDate", DbType.String, item.PlanBizDate);
                db.AddInParameter(cmd, "@MatId", DbType.String, item.MatId);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnits);
                db.AddInParameter(cmd, "@MatQuality", DbType.String, item.MatQuality);
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
                db.ExecuteNonQuery(cmd);
                // Each row is marked old and clean right after its own insert, so if a later row
                // throws, the earlier ones already count as saved.
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
        }
    }
}
