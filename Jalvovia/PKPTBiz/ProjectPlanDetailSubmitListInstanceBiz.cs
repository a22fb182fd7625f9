/*
 * Loads and saves one plan's progress report for one month. Fetch copies the plan's identity from
 * the passed plan object and finds the newest header row for that plan and month. It then builds
 * one detail item per work item of the plan, using this month's detail row where one exists and
 * earlier months' rows otherwise. SaveToDb inserts the header when MainId is 0 and updates it
 * otherwise, then replaces every detail row of that header with the items that carry an entry.
 * Header fields are read-only to callers and change only in fetch and save.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.PKPTBiz
{
    /// <summary>
    /// 工程进度实际填报：一个计划一个月(yyyyMM)的填报，明细为计划的各项工作
    /// 表头写 PKPT_PlanInfo_Month，明细写 PKPT_PlanInfo_Month_Sub
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailSubmitListInstanceBiz : NoSaveXmlInstanceBiz<ProjectPlanDetailSubmitListInstanceBiz>
    {
        #region Private Fields
        private int _mainId;
        private string _planGID = "";
        private string _pjName = "";
        private string _planMonth = "";
        private DateTime? _c_tbrq;
        private string _c_tbr = "";
        /// <summary>
        /// Created with the field so the constructor can subscribe to it right away.
        /// </summary>
        private ProjectPlanDetailSubmitList _details = new ProjectPlanDetailSubmitList();
        #endregion

        public ProjectPlanDetailSubmitListInstanceBiz()
        {
            // Forwards item edits as a change of this object; the same subscription is made again
            // after deserialization, because a deserialized object does not run this constructor.
            _details.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(Details_ChildChanged);
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedHook(System.Runtime.Serialization.StreamingContext context)
        {
            _details.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(Details_ChildChanged);
        }

        /// <summary>
        /// 明细的修改作为本填报的修改通知界面
        /// </summary>
        private void Details_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Raising the change under "Details" lets anything bound to this object see item
            // edits.
            OnPropertyChanged("Details");
        }

        #region Public Properties
        /// <summary>
        /// 填报表头标识(PKPT_PlanInfo_Month.autoid)，未填报过为 0
        /// </summary>
        public int MainId
        {
            get { return _mainId; }
        }

        public string PlanGID
        {
            get { return _planGID; }
        }

        public string PjName
        {
            get { return _pjName; }
        }

        /// <summary>
        /// 填报月度 yyyyMM
        /// </summary>
        public string PlanMonth
        {
            get { return _planMonth; }
        }

        public DateTime? C_tbrq
        {
            get { return _c_tbrq; }
        }

        public string C_tbr
        {
            get { return _c_tbr; }
        }

        public ProjectPlanDetailSubmitList Details
        {
            get { return _details; }
        }

        /// <summary>
        /// 明细的修改也算修改
        /// </summary>
        public override bool IsDirty
        {
            // The detail list tracks its own dirty state, so this is true when either the header
            // or any item has changed.
            get { return base.IsDirty || _details.IsDirty; }
        }
        #endregion

        /// <summary>
        /// args[0] 计划(ProjectPlanDetailBiz)，args[1] 填报月度 yyyyMM
        /// </summary>
        public static ProjectPlanDetailSubmitListInstanceBiz GetProjectPlanDetailSubmitList(object[] args)
        {
            // Fetch casts both elements without checks, so a wrong type or a short array fails
            // with an exception there.
            return DataPortal.Fetch<ProjectPlanDetailSubmitListInstanceBiz>(args);
        }

        protected void DataPortal_Fetch(object[] args)
        {
            ProjectPlanDetailBiz plan = (ProjectPlanDetailBiz)args[0];
            _planGID = plan.PlanGID;
            _pjName = plan.PjName;
            _planMonth = (string)args[1];
            PrjName = plan.PrjName;

            Database db = DatabaseFactory.CreateDatabase("Platform");
            // MAX(autoid) picks the newest header when several exist for one plan and month; with
            // none, the loop below never runs and MainId stays 0, C_tbrq null and C_tbr empty.
            DbCommand cmd = db.GetSqlStringCommand("SELECT autoid, c_tbrq, c_tbr FROM PKPT_PlanInfo_Month WHERE autoid = (SELECT MAX(autoid) FROM PKPT_PlanInfo_Month WHERE PlanGID=@PlanGID AND plan_month=@PlanMonth)");
            db.AddInParameter(cmd, "@PlanGID", DbType.String, _planGID);
            db.AddInParameter(cmd, "@PlanMonth", DbType.String, _planMonth);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                _mainId = dr.GetInt32("autoid");
                if (!dr.IsDBNull("c_tbrq")) _c_tbrq = dr.GetDateTime("c_tbrq");
                // SafeDataReader returns an empty string for a null column, so C_tbr is never
                // null.
                _c_tbr = dr.GetString("c_tbr");
            }
            dr.Close();

            // 本月没有填报行的工作，实际开始、完成取以前月份的填报
            cmd = db.GetSqlStringCommand("SELECT w.id, w.wbs, w.name, w.plansdate, w.planedate, w.plantime, " +
                "(SELECT SUM(s.bywc) FROM PKPT_PlanInfo_Month_Sub s INNER JOIN PKPT_PlanInfo_Month m ON m.autoid = s.mainid WHERE s.PlanGID = w.PlanGID AND s.ID = w.id AND m.plan_month < @PlanMonth) AS ljwc, " +
                "c.bywc, COALESCE(c.facts, (SELECT MIN(s.facts) FROM PKPT_PlanInfo_Month_Sub s INNER JOIN PKPT_PlanInfo_Month m ON m.autoid = s.mainid WHERE s.PlanGID = w.PlanGID AND s.ID = w.id AND m.plan_month < @PlanMonth)) AS facts, " +
                "COALESCE(c.facte, (SELECT MAX(s.facte) FROM PKPT_PlanInfo_Month_Sub s INNER JOIN PKPT_PlanInfo_Month m ON m.autoid = s.mainid WHERE s.PlanGID = w.PlanGID AND s.ID = w.id AND m.plan_month < @PlanMonth)) AS facte, c.remark " +
                "FROM PKPT_WorkInfo w LEFT JOIN PKPT_PlanInfo_Month_Sub c ON c.mainid = @MainId AND c.ID = w.id " +
                "WHERE w.PlanGID = @PlanGID ORDER BY w.wbs");
            // ljwc sums bywc over earlier months only; plan_month is compared as text, which
            // follows calendar order for fixed-width yyyyMM. facts takes this month's value, else
            // the earliest earlier one; facte takes this month's, else the latest earlier one.
            // Example: 30 in 202401 and 20 in 202402, fetched for 202403, gives ljwc 50.
            db.AddInParameter(cmd, "@PlanMonth", DbType.String, _planMonth);
            // With MainId 0 the join looks for detail rows whose mainid is 0, so this month's
            // values normally come back null.
            db.AddInParameter(cmd, "@MainId", DbType.Int32, _mainId);
            db.AddInParameter(cmd, "@PlanGID", DbType.String, _planGID);
            dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Suppresses one list-change notification per added item while loading; turned back on
            // after the loop.
            _details.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ProjectPlanDetailSubmitItem item = new ProjectPlanDetailSubmitItem();
                item.TaskId = dr.GetInt32("id");
                item.Wbs = dr.GetString("wbs");
                item.TaskName = dr.GetString("name");
                if (!dr.IsDBNull("plansdate")) item.PlanSDate = dr.GetDateTime("plansdate");
                if (!dr.IsDBNull("planedate")) item.PlanEDate = dr.GetDateTime("planedate");
                item.PlanTime = dr.GetDecimal("plantime");
                // SafeDataReader turns a null SUM into 0, so a task with no earlier rows shows
                // ljwc 0; bywc does the same when there is no row for this month.
                item.Ljwc = dr.GetDecimal("ljwc");
                item.Bywc = dr.GetDecimal("bywc");
                if (!dr.IsDBNull("facts")) item.FactS = dr.GetDateTime("facts");
                if (!dr.IsDBNull("facte")) item.FactE = dr.GetDateTime("facte");
                item.Remark = dr.GetString("remark");
                item.DoMarkAsOld();
                _details.Add(item);
            }
            _details.RaiseListChangedEvents = true;
            dr.Close();
        }

        /// <summary>
        /// 写本月填报：表头没有时新建，明细按本次内容重写(没有填写的工作不写)
        /// </summary>
        protected override void SaveToDb()
        {
            // Falls back to an empty name when no user is set, so the header's c_tbr still gets a
            // value.
            string user = Csla.ApplicationContext.User == null ? string.Empty : Csla.ApplicationContext.User.Identity.Name;
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand cmd;
            if (_mainId == 0)
            {
                cmd = db.GetSqlStringCommand("INSERT INTO PKPT_PlanInfo_Month (PlanGID, plan_month, version, c_tbrq, c_tbr) VALUES (@PlanGID, @PlanMonth, @PlanGID, @c_tbrq, @c_tbr)");
                db.AddInParameter(cmd, "@PlanGID", DbType.String, _planGID);
                db.AddInParameter(cmd, "@PlanMonth", DbType.String, _planMonth);
                db.AddInParameter(cmd, "@c_tbrq", DbType.DateTime, DateTime.Now);
                db.AddInParameter(cmd, "@c_tbr", DbType.String, user);
                db.ExecuteNonQuery(cmd);
                // Reads the new header's id back as the largest autoid for this plan and month,
                // the same rule fetch uses to find it.
                cmd = db.GetSqlStringCommand("SELECT MAX(autoid) FROM PKPT_PlanInfo_Month WHERE PlanGID=@PlanGID AND plan_month=@PlanMonth");
                db.AddInParameter(cmd, "@PlanGID", DbType.String, _planGID);
                db.AddInParameter(cmd, "@PlanMonth", DbType.String, _planMonth);
                _mainId = Convert.ToInt32(db.ExecuteScalar(cmd));
            }
            else
            {
                cmd = db.GetSqlStringCommand("UPDATE PKPT_PlanInfo_Month SET c_tbrq=@c_tbrq, c_tbr=@c_tbr WHERE autoid=@MainId");
                db.AddInParameter(cmd, "@c_tbrq", DbType.DateTime, DateTime.Now);
                db.AddInParameter(cmd, "@c_tbr", DbType.String, user);
                db.AddInParameter(cmd, "@MainId", DbType.Int32, _mainId);
                db.ExecuteNonQuery(cmd);
                // All detail rows of the header are deleted before the loop writes the current
                // items, so an item skipped below disappears from this month.
                cmd = db.GetSqlStringCommand("DELETE FROM PKPT_PlanInfo_Month_Sub WHERE mainid=@MainId");
                db.AddInParameter(cmd, "@MainId", DbType.Int32, _mainId);
                db.ExecuteNonQuery(cmd);
            }
            foreach (ProjectPlanDetailSubmitItem item in _details)
            {
                // An item with bywc 0, no actual dates and an empty remark writes no row; after a
                // refetch it shows bywc 0 and takes its dates from earlier months.
                if (item.Bywc == 0 && item.FactS == null && item.FactE == null && string.IsNullOrEmpty(item.Remark))
                    continue;
                cmd = db.GetSqlStringCommand("INSERT INTO PKPT_PlanInfo_Month_Sub (mainid, PlanGID, ID, bywc, facts, facte, remark) VALUES (@MainId, @PlanGID, @ID, @bywc, @facts, @facte, @remark)");
                db.AddInParameter(cmd, "@MainId", DbType.Int32, _mainId);
                db.AddInParameter(cmd, "@PlanGID", DbType.String, _planGID);
                db.AddInParameter(cmd, "@ID", DbType.Int32, item.TaskId);
                db.AddInParameter(cmd, "@bywc", DbType.Decimal, item.Bywc);
                // Missing dates are written as DBNull so the columns stay null rather than taking
                // a default date.
                db.AddInParameter(cmd, "@facts", DbType.DateTime, item.FactS.HasValue ? (object)item.FactS.Value : DBNull.Value);
                db.AddInParameter(cmd, "@facte", DbType.DateTime, item.FactE.HasValue ? (object)item.FactE.Value : DBNull.Value);
                db.AddInParameter(cmd, "@remark", DbType.String, item.Remark);
                db.ExecuteNonQuery(cmd);
            }
            // Items are marked old only after every insert has run, the same call fetch makes
            // after loading each item.
            foreach (ProjectPlanDetailSubmitItem item in _details)
                item.DoMarkAsOld();
            // The header stamps are refreshed in memory so the object matches the row just written
            // without a refetch.
            _c_tbrq = DateTime.Now;
            _c_tbr = user;
        }
    }
}
