// Used by Jalvovia.CostAndPreBalanceForm's BuildCostPlanModifyInstanceForm and BuildCostPlanModifyCtrl: the build (建安) cost
// plan of a project for one month: a planned cost for each work package (Xm_ActivityClass), written to CB_BuildCostPlanList
// when the plan is committed.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BuildCostPlanInstanceBiz : BaseInstanceBiz<BuildCostPlanInstanceBiz>, IMonth
    {
        /// <summary>
        /// Year and month default to the current date when the object is constructed.
        /// </summary>
        private int _BizYear = DateTime.Today.Year;
        public int BizYear
        {
            get { return _BizYear; }
            set
            {
                // PropertyHasChanged runs only on a real change, so assigning the same year again
                // leaves the object clean.
                if (_BizYear != value)
                {
                    _BizYear = value;
                    PropertyHasChanged("BizYear");
                }
            }
        }

        private int _BizMonth = DateTime.Today.Month;
        public int BizMonth
        {
            get { return _BizMonth; }
            set
            {
                if (_BizMonth != value)
                {
                    _BizMonth = value;
                    PropertyHasChanged("BizMonth");
                }
            }
        }

        public string DisplayMonth
        {
            // Year and month are joined without padding, so month 3 shows as "3月". The result
            // feeds both the keyword and the duplicate-month message.
            get { return BizYear + "年" + BizMonth + "月"; }
        }

        private BuildCostPlanListBiz _PlanList;
        /// <summary>
        /// 各工作包的本月计划(有项目时取得)
        /// </summary>
        public BuildCostPlanListBiz PlanList
        {
            get
            {
                // The list is fetched on the first read after PrjId is set and then kept. While
                // there is no project it stays null.
                if (_PlanList == null && !string.IsNullOrEmpty(PrjId))
                    _PlanList = BuildCostPlanListBiz.GetByInstance(PrjId, Id);
                return _PlanList;
            }
        }

        /// <summary>
        /// 本月计划成本合计(顶层工作包之和)
        /// </summary>
        public double PlanMoney
        {
            // Only top-level packages (empty Pwbs) are summed, because each item's PlanMoney
            // already includes its descendants. For example, root A owns 100 and its child B owns
            // 50, so A.PlanMoney is 150 and the sum is 150; summing every row would give 200. With
            // no list the sum is 0.
            get { return PlanList == null ? 0 : PlanList.Where(p => string.IsNullOrEmpty(p.Pwbs)).Sum(p => p.PlanMoney); }
        }

        public override bool IsDirty
        {
            // The plan list counts toward IsDirty only once it has been fetched.
            get { return base.IsDirty || (_PlanList != null && _PlanList.IsDirty); }
        }

        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(PrjId))
                throw new Exception("项目 为必填项。");
            // Passing this object's Id excludes its own rows, so committing the same object again
            // passes, while another object for the same project and month fails.
            if (Exists(PrjId, BizYear, BizMonth, Id))
                throw new Exception(DisplayMonth + "的建安成本计划已提交。");
            return true;
        }

        /// <summary>
        /// 项目该月已有别的实例提交的计划
        /// </summary>
        public static bool Exists(string prjId, int year, int month, string instanceId)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM CB_BuildCostPlanList WHERE PRJID=@PrjId AND BizYear=@Year AND BizMonth=@Month AND InstanceId<>@InstanceId");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = prjId;
            cmd.Parameters.Add("@Year", SqlDbType.Int).Value = year;
            cmd.Parameters.Add("@Month", SqlDbType.Int).Value = month;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = instanceId;
            // Any matching row means the month is taken.
            return Convert.ToInt32(db.ExecuteScalar(cmd)) > 0;
        }

        protected override string GetDefaultKeyWord()
        {
            return DisplayMonth;
        }

        /// <summary>
        /// 提交时写本实例的计划行(先删后写)
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless this is a commit and the plan list was loaded.
            if (!IsCommitAction || _PlanList == null) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows stored under this Id are deleted first, so committing again replaces the plan
            // instead of duplicating it.
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_BuildCostPlanList WHERE InstanceId=@InstanceId");
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            // Every item is inserted whether or not it changed, each under a new Guid.
            foreach (BuildCostPlanItem item in _PlanList)
            {
                cmd = new SqlCommand("INSERT INTO CB_BuildCostPlanList (ID,InstanceId,PRJID,PRJName,BizYear,BizMonth,ActivityId,Code,Name,Wbs,Pwbs,PlanMoney,Memo) VALUES (@ID,@InstanceId,@PrjId,@PrjName,@Year,@Month,@ActivityId,@Code,@Name,@Wbs,@Pwbs,@PlanMoney,@Memo)");
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Guid.NewGuid().ToString();
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@Year", SqlDbType.Int).Value = BizYear;
                cmd.Parameters.Add("@Month", SqlDbType.Int).Value = BizMonth;
                // item.Id holds AC_ID from the fetch, so the LEFT JOIN in GetByInstance matches
                // this row on the next load.
                cmd.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = item.Id;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = item.Code;
                cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = item.Name;
                cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = item.Wbs;
                cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = item.Pwbs;
                // The own amount is stored, not the rolled-up PlanMoney, because parent totals are
                // rebuilt on read. Storing totals would count children twice after reload: A
                // stored as 150 plus child B's 50 would read as 200.
                cmd.Parameters.Add("@PlanMoney", SqlDbType.Decimal).Value = item.OwnPlanMoney;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);
            }
        }
    }

    /// <summary>
    /// 一个工作包的本月计划成本；上级工作包的计划含其下级的
    /// </summary>
    [Serializable()]
    public class BuildCostPlanItem : ModifyTreeInfo<BuildCostPlanItem>
    {
        /// <summary>
        /// This field is internal so the list fetch can set it without calling PropertyHasChanged.
        /// </summary>
        internal double _PlanMoney = 0;
        [PropertyBind("本月计划成本(元)", 140, true, 3)]
        [Summary(SummaryType.Sum, "")]
        public double PlanMoney
        {
            get
            {
                // Starts from this package's own amount and adds the PlanMoney of each direct
                // child in the same list (Pwbs equal to this Wbs). Each child adds its own
                // subtree, so every deeper level is included. With no Parent, only the own amount
                // is returned.
                double result = _PlanMoney;
                if (Parent != null)
                    foreach (BuildCostPlanItem item in ((IQueryable<BuildCostPlanItem>)Parent).Where(o => o.Pwbs == Wbs))
                        result += item.PlanMoney;
                return result;
            }
            set
            {
                // The setter compares and replaces only the own amount, so setting 100 on a
                // package whose children total 50 reads back as 150.
                if (_PlanMoney != value)
                {
                    _PlanMoney = value;
                    PropertyHasChanged("PlanMoney");
                }
            }
        }

        /// <summary>
        /// 本工作包自己的计划(不含下级)
        /// </summary>
        public double OwnPlanMoney
        {
            // This is the value SaveToDb writes to PlanMoney.
            get { return _PlanMoney; }
        }

        private string _Memo = "";
        [PropertyBind("说明", 200, true, 4)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }

    [Serializable()]
    public class BuildCostPlanListBiz : BaseInfoListBiz<BuildCostPlanListBiz, BuildCostPlanItem>
    {
        private class Criteria
        {
            public string PrjId;
            public string InstanceId;
        }

        /// <summary>
        /// 项目的工作包，带本实例已提交的计划
        /// </summary>
        public static BuildCostPlanListBiz GetByInstance(string prjId, string instanceId)
        {
            return DataPortal.Fetch<BuildCostPlanListBiz>(new Criteria { PrjId = prjId, InstanceId = instanceId });
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT JOIN yields every work package of the project, even without a plan row for
            // this instance. Missing PlanMoney and Memo come back from SafeDataReader as 0 and "".
            SqlCommand cmd = new SqlCommand("SELECT a.AC_ID, a.AC_Code, a.AC_Name, a.AC_WBS, a.AC_PWBS, p.PlanMoney, p.Memo FROM Xm_ActivityClass a LEFT JOIN CB_BuildCostPlanList p ON p.ActivityId=a.AC_ID AND p.InstanceId=@InstanceId WHERE a.AC_PrjID=@PrjId ORDER BY a.AC_WBS");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.PrjId;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = criteria.InstanceId;
            PrjId = criteria.PrjId;
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    BuildCostPlanItem item = new BuildCostPlanItem();
                    item.Id = dr.GetString("AC_ID");
                    item.Code = dr.GetString("AC_Code");
                    item.Name = dr.GetString("AC_Name");
                    item.Wbs = dr.GetString("AC_WBS");
                    item.Pwbs = dr.GetString("AC_PWBS");
                    // Writes the field directly so loading the amount does not go through the
                    // PlanMoney setter.
                    item._PlanMoney = (double)dr.GetDecimal("PlanMoney");
                    item.Memo = dr.GetString("Memo");
                    // Items are marked as children and old, so they are not treated as new
                    // objects.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
