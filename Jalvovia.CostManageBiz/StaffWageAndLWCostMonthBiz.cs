/*
 * Keeps one monthly record of labour and subcontract cost figures for a project: fourteen decimal
 * amounts plus year and month. Get hands the caller's object to DataPortal, whose DataPortal_Fetch
 * runs on a new instance, copies project, year and month, and fills the amounts from
 * ST_StaffWageAndLWCostMonth_Get. The caller then edits and saves that instance. SaveToDb replaces
 * the row by Id, and DataPortal_Delete removes it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 成本测算工资及劳务月投入：一个项目一个月一张，存 CB_StaffWageAndLWCostMonth。
    /// Get 取该月的初值：人工费为该月单位人员工资合计，劳务人工费为该月劳务费月补差的实际金额合计，其余各项沿用该项目上一张的数
    /// </summary>
    [Serializable]
    public class StaffWageAndLWCostMonthBiz : BaseInstanceBiz<StaffWageAndLWCostMonthBiz>, IMonth
    {
        /// <summary>
        /// Year and month start at the current clock month, so a new object targets this month
        /// until they are set.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        /// <summary>
        /// All amounts start at zero, which is what Get leaves in place when the procedure returns
        /// no row.
        /// </summary>
        private decimal _RGF = 0;
        private decimal _JXRGF = 0;
        private decimal _CLRGF = 0;
        private decimal _XCGLF = 0;
        private decimal _QT = 0;
        private decimal _LRGF = 0;
        private decimal _LCLF = 0;
        private decimal _LJXF = 0;
        private decimal _LSF = 0;
        private decimal _LGLF = 0;
        /// <summary>
        /// The four reward and penalty amounts are stored like the cost figures, as decimals whose
        /// setters apply no range check.
        /// </summary>
        private decimal _SafeMoney = 0;
        private decimal _ScheduleMoney = 0;
        private decimal _QualityMoney = 0;
        private decimal _TempMoney = 0;

        public string DisplayMonth
        {
            // Month 3 formats as "03" via {0:D2}; the year is unpadded.
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }

        public int BizYear
        {
            get { return _BizYear; }
            // Each setter here stores the value and calls PropertyHasChanged only when the new
            // value differs, so assigning the same value does nothing.
            set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } }
        }

        /// <summary>
        /// 人工费
        /// </summary>
        public decimal RGF
        {
            get { return _RGF; }
            set { if (_RGF != value) { _RGF = value; PropertyHasChanged("RGF"); } }
        }

        /// <summary>
        /// 机械人工费
        /// </summary>
        public decimal JXRGF
        {
            get { return _JXRGF; }
            set { if (_JXRGF != value) { _JXRGF = value; PropertyHasChanged("JXRGF"); } }
        }

        /// <summary>
        /// 材料人工费
        /// </summary>
        public decimal CLRGF
        {
            get { return _CLRGF; }
            set { if (_CLRGF != value) { _CLRGF = value; PropertyHasChanged("CLRGF"); } }
        }

        /// <summary>
        /// 现场管理费
        /// </summary>
        public decimal XCGLF
        {
            get { return _XCGLF; }
            set { if (_XCGLF != value) { _XCGLF = value; PropertyHasChanged("XCGLF"); } }
        }

        /// <summary>
        /// 其他
        /// </summary>
        public decimal QT
        {
            get { return _QT; }
            set { if (_QT != value) { _QT = value; PropertyHasChanged("QT"); } }
        }

        /// <summary>
        /// 劳务人工费
        /// </summary>
        public decimal LRGF
        {
            get { return _LRGF; }
            set { if (_LRGF != value) { _LRGF = value; PropertyHasChanged("LRGF"); } }
        }

        /// <summary>
        /// 劳务材料费
        /// </summary>
        public decimal LCLF
        {
            get { return _LCLF; }
            set { if (_LCLF != value) { _LCLF = value; PropertyHasChanged("LCLF"); } }
        }

        /// <summary>
        /// 劳务机械费
        /// </summary>
        public decimal LJXF
        {
            get { return _LJXF; }
            set { if (_LJXF != value) { _LJXF = value; PropertyHasChanged("LJXF"); } }
        }

        /// <summary>
        /// 劳务税费
        /// </summary>
        public decimal LSF
        {
            get { return _LSF; }
            set { if (_LSF != value) { _LSF = value; PropertyHasChanged("LSF"); } }
        }

        /// <summary>
        /// 劳务管理费
        /// </summary>
        public decimal LGLF
        {
            get { return _LGLF; }
            set { if (_LGLF != value) { _LGLF = value; PropertyHasChanged("LGLF"); } }
        }

        /// <summary>
        /// 安全奖罚
        /// </summary>
        public decimal SafeMoney
        {
            get { return _SafeMoney; }
            set { if (_SafeMoney != value) { _SafeMoney = value; PropertyHasChanged("SafeMoney"); } }
        }

        /// <summary>
        /// 进度奖罚
        /// </summary>
        public decimal ScheduleMoney
        {
            get { return _ScheduleMoney; }
            set { if (_ScheduleMoney != value) { _ScheduleMoney = value; PropertyHasChanged("ScheduleMoney"); } }
        }

        /// <summary>
        /// 质量奖罚
        /// </summary>
        public decimal QualityMoney
        {
            get { return _QualityMoney; }
            set { if (_QualityMoney != value) { _QualityMoney = value; PropertyHasChanged("QualityMoney"); } }
        }

        /// <summary>
        /// 临时费用
        /// </summary>
        public decimal TempMoney
        {
            get { return _TempMoney; }
            set { if (_TempMoney != value) { _TempMoney = value; PropertyHasChanged("TempMoney"); } }
        }

        protected override string GetDefaultInstanceName()
        {
            // The display name is the DisplayMonth text followed directly by FunName.
            return this.DisplayMonth + this.FunName;
        }

        /// <summary>
        /// 取 biz 所在项目与月份的初值
        /// </summary>
        public static StaffWageAndLWCostMonthBiz Get(StaffWageAndLWCostMonthBiz biz)
        {
            // The returned object is a new instance; biz itself is not changed, and only its
            // PrjId, BizYear and BizMonth are read.
            return DataPortal.Fetch<StaffWageAndLWCostMonthBiz>(biz);
        }

        protected void DataPortal_Fetch(StaffWageAndLWCostMonthBiz biz)
        {
            // Project, year and month are copied first, so the new instance describes the
            // requested month even if no row comes back.
            PrjId = biz.PrjId;
            BizYear = biz.BizYear;
            BizMonth = biz.BizMonth;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The procedure takes project, year and month as separate parameters, and the row it
            // returns has one column per amount, named like the properties.
            DbCommand cmd = db.GetStoredProcCommand("ST_StaffWageAndLWCostMonth_Get");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, biz.BizYear);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, biz.BizMonth);
            // SafeDataReader's GetDecimal yields 0 for a null column, so a missing amount reads as
            // zero.
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Only the first row is read; with no row, every amount stays at zero.
                if (sdr.Read())
                {
                    // Assignments go through the property setters, so each value read that differs
                    // from zero raises a change notification.
                    RGF = sdr.GetDecimal("RGF");
                    JXRGF = sdr.GetDecimal("JXRGF");
                    CLRGF = sdr.GetDecimal("CLRGF");
                    XCGLF = sdr.GetDecimal("XCGLF");
                    QT = sdr.GetDecimal("QT");
                    LRGF = sdr.GetDecimal("LRGF");
                    LCLF = sdr.GetDecimal("LCLF");
                    LJXF = sdr.GetDecimal("LJXF");
                    LSF = sdr.GetDecimal("LSF");
                    LGLF = sdr.GetDecimal("LGLF");
                    SafeMoney = sdr.GetDecimal("SafeMoney");
                    ScheduleMoney = sdr.GetDecimal("ScheduleMoney");
                    QualityMoney = sdr.GetDecimal("QualityMoney");
                    TempMoney = sdr.GetDecimal("TempMoney");
                }
            }
        }

        protected override void SaveToDb()
        {
            // Without IsCommitAction the method writes nothing and leaves the state marks alone.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Save is delete-then-insert on ID, so saving either a new or an existing record ends
            // with one row for this Id.
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_StaffWageAndLWCostMonth WHERE ID=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            // A fresh SqlCommand is built for the insert, so its parameter list starts empty.
            // PrjName and ReportPerson come from the base class.
            cmd = new SqlCommand("INSERT INTO CB_StaffWageAndLWCostMonth (ID, PRJID, PRJName, BizYear, BizMonth, RGF, JXRGF, CLRGF, XCGLF, QT, LRGF, LCLF, LJXF, LSF, LGLF, SafeMoney, ScheduleMoney, QualityMoney, TempMoney, ReportPerson) VALUES (@ID, @PRJID, @PRJName, @BizYear, @BizMonth, @RGF, @JXRGF, @CLRGF, @XCGLF, @QT, @LRGF, @LCLF, @LJXF, @LSF, @LGLF, @SafeMoney, @ScheduleMoney, @QualityMoney, @TempMoney, @ReportPerson)");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
            // Year and month are sent as Int; the DisplayMonth text is not stored.
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = BizMonth;
            cmd.Parameters.Add("@RGF", SqlDbType.Decimal).Value = RGF;
            cmd.Parameters.Add("@JXRGF", SqlDbType.Decimal).Value = JXRGF;
            cmd.Parameters.Add("@CLRGF", SqlDbType.Decimal).Value = CLRGF;
            cmd.Parameters.Add("@XCGLF", SqlDbType.Decimal).Value = XCGLF;
            cmd.Parameters.Add("@QT", SqlDbType.Decimal).Value = QT;
            cmd.Parameters.Add("@LRGF", SqlDbType.Decimal).Value = LRGF;
            cmd.Parameters.Add("@LCLF", SqlDbType.Decimal).Value = LCLF;
            cmd.Parameters.Add("@LJXF", SqlDbType.Decimal).Value = LJXF;
            cmd.Parameters.Add("@LSF", SqlDbType.Decimal).Value = LSF;
            cmd.Parameters.Add("@LGLF", SqlDbType.Decimal).Value = LGLF;
            cmd.Parameters.Add("@SafeMoney", SqlDbType.Decimal).Value = SafeMoney;
            cmd.Parameters.Add("@ScheduleMoney", SqlDbType.Decimal).Value = ScheduleMoney;
            cmd.Parameters.Add("@QualityMoney", SqlDbType.Decimal).Value = QualityMoney;
            cmd.Parameters.Add("@TempMoney", SqlDbType.Decimal).Value = TempMoney;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
            // These marks are reached only when both statements returned without an exception.
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs before the row with this id is removed from
            // CB_StaffWageAndLWCostMonth.
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_StaffWageAndLWCostMonth WHERE ID=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
