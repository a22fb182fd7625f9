/*
 * Holds a material plan header with its list of material lines, and on commit rewrites the whole
 * plan in the database. SaveToDb deletes the stored lines and header for this Id. It then inserts
 * the header and one Mat_Plan_Request_Sub row per line, so a resave replaces the plan instead of
 * adding to it. Subclasses differ only in the PlanType value they supply. IActivity reads and
 * writes the plan's unit activity fields, and IsDirty also reports changes made only to the line
 * list.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料计划(需用、采购、总控、月、周)基类：计划人员与单位工程之外加材料明细
    /// </summary>
    [Serializable]
    public class MatRequestPlanBaseBiz<T> : BaseMatPlanBiz<T>, Interface.IStorageBillMatList, Jalvovia.BizInterface.IActivity where T : MatRequestPlanBaseBiz<T>
    {
        /// <summary>
        /// Starts as an empty list, so SaveToDb can iterate it without a null check, and a plan
        /// with no lines saves just its header.
        /// </summary>
        private StorageBillMatList _SubList = new StorageBillMatList();

        /// <summary>
        /// 计划材料明细
        /// </summary>
        public StorageBillMatList SubList
        {
            get { return _SubList; }
            // Assigning a different list instance raises a change notice, and assigning the same
            // instance does nothing.
            set { if (_SubList != value) { _SubList = value; PropertyHasChanged("SubList"); } }
        }

        #region IActivity：计划的单位工程
        /// <summary>
        /// The IActivity members map straight onto the unit activity fields, so code that works
        /// through IActivity reads and writes the same values the plan saves.
        /// </summary>
        string Jalvovia.BizInterface.IActivity.ActivityId
        {
            get { return UnitActivityId; }
            set { UnitActivityId = value; }
        }

        string Jalvovia.BizInterface.IActivity.ActivityCode
        {
            get { return UnitActivityCode; }
            set { UnitActivityCode = value; }
        }

        string Jalvovia.BizInterface.IActivity.ActivityName
        {
            get { return UnitActivityName; }
            set { UnitActivityName = value; }
        }
        #endregion

        /// <summary>
        /// 计划类别(Mat_Plan_Request.PlanType)：Request 需用、Buy 采购、Rent 租赁、Total 总控、Month 月、Week 周、SPTWeek 周(审批)
        /// </summary>
        protected virtual string PlanType
        {
            // SaveToDb writes this value into the PlanType column, and subclasses override it to
            // choose their plan kind.
            get { return "Request"; }
        }

        /// <summary>
        /// 提交时写计划表：先删去本计划已有的行，再写表头和每行材料
        /// </summary>
        protected override void SaveToDb()
        {
            // A save that is not a commit writes nothing here, and the lines keep their new and
            // changed state.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Lines go first, matched on MID, and then the header on ID. Deleting before inserting
            // makes resaving an existing Id a replace. Each statement runs on its own, so a
            // failure part way leaves the earlier deletes and inserts in place.
            DbCommand cmd = db.GetSqlStringCommand("delete from Mat_Plan_Request_Sub where MID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("delete from Mat_Plan_Request where ID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("insert into Mat_Plan_Request(ID, PrjID, PrjName, PlanType, Code, BizDate, UnitName, UnitActivityName, Lister, Auditor, Manager, Memo) "
                + "values(@Id, @PrjId, @PrjName, @PlanType, @Code, @BizDate, @UnitName, @UnitActivityName, @Lister, @Auditor, @Manager, @Memo)");
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(cmd, "@PlanType", DbType.String, PlanType);
            db.AddInParameter(cmd, "@Code", DbType.String, Code);
            // The date goes in as text in yyyy-MM-dd form, so any time of day is dropped.
            db.AddInParameter(cmd, "@BizDate", DbType.String, BizDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@UnitName", DbType.String, UnitActivityName);
            db.AddInParameter(cmd, "@UnitActivityName", DbType.String, UnitActivityName);
            db.AddInParameter(cmd, "@Lister", DbType.String, Lister);
            db.AddInParameter(cmd, "@Auditor", DbType.String, Auditor);
            db.AddInParameter(cmd, "@Manager", DbType.String, Manager);
            db.AddInParameter(cmd, "@Memo", DbType.String, Memo);
            db.ExecuteNonQuery(cmd);
            // One insert runs per line in list order. An empty list inserts nothing and leaves a
            // header without lines.
            foreach (StorageBillMatItem item in SubList)
            {
                cmd = db.GetSqlStringCommand("insert into Mat_Plan_Request_Sub(ID, MID, MatID, MatCode, MatName, MatType, MatUnit, MatQuality, Amount, Price, TotalPrice, Memo) "
                    + "values(@Id, @MId, @MatId, @MatCode, @MatName, @MatType, @MatUnit, @MatQuality, @Amount, @Price, @TotalPrice, @Memo)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.Id);
                // Each line points back to its header through this plan's Id, which is the same
                // key the delete on MID uses.
                db.AddInParameter(cmd, "@MId", DbType.String, Id);
                db.AddInParameter(cmd, "@MatId", DbType.String, item.MatId);
                db.AddInParameter(cmd, "@MatCode", DbType.String, item.MatCode);
                db.AddInParameter(cmd, "@MatName", DbType.String, item.MatName);
                db.AddInParameter(cmd, "@MatType", DbType.String, item.MatType);
                db.AddInParameter(cmd, "@MatUnit", DbType.String, item.MatUnits);
                db.AddInParameter(cmd, "@MatQuality", DbType.String, item.MatQuality);
                db.AddInParameter(cmd, "@Amount", DbType.Decimal, item.Amount);
                db.AddInParameter(cmd, "@Price", DbType.Decimal, item.Price);
                db.AddInParameter(cmd, "@TotalPrice", DbType.Decimal, item.TotalPrice);
                db.AddInParameter(cmd, "@Memo", DbType.String, item.Memo);
                db.ExecuteNonQuery(cmd);
                // Each line is marked old and clean right after its insert. If a later insert
                // fails, the lines already written no longer report themselves as new or changed.
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
        }

        public override bool IsDirty
        {
            // The plan counts as changed when its own fields or the line list changed, so editing
            // only lines still leads to a save.
            get { return base.IsDirty || _SubList.IsDirty; }
        }
    }
}
