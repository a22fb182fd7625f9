/*
 * Extends PrjBaseInfoBiz with the project's detail fields, its per-state start times and the extra
 * unit records, and saves the whole project. FetchDetail reads three sources in turn, using the
 * Database the caller passes in: the PSYS_PrjInfo row, the PSYS_PrjStateTime history, and the
 * PSYS_PrjUnit rows that complete the unit objects. DataPortal_Update writes header and detail
 * columns back to PSYS_PrjInfo and appends a state-time row when PrjState differs from the last
 * loaded or saved state. It also rewrites one PSYS_PrjUnit row per unit type. GetPrjSNCode
 * proposes the next project code for a prefix.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程基础信息的详细部分(项目信息详细 PrjDetailInfoCtl)：项目状态(一级 PrjState 0立项..6终止、二级 TwoPrjState)、
    /// 各状态的时间(PSYS_PrjStateTime)、其它概况字段，甲方/其它单位与各单位的地址传真(PSYS_PrjUnit，含第二设计单位 SJ2)；保存写回 PSYS_PrjInfo
    /// </summary>
    public partial class PrjBaseInfoBiz
    {
        /// <summary>一级状态的个数(立项、施工、交工、竣工、缓建、停建、终止)</summary>
        public const int StateCount = 7;

        private int _PrjState;
        /// <summary>
        /// -1 is outside the range 0 to StateCount - 1, so an object that never went through
        /// FetchDetail logs a state time on its first save for any valid PrjState.
        /// </summary>
        private int _OldPrjState = -1;
        private string _PrjStateName = "";
        private int _TwoPrjState;
        private decimal? _TaxRate;
        /// <summary>
        /// The array is always StateCount long. FetchDetail blanks it before filling it, and the
        /// getter returns the array itself, so callers can change its entries.
        /// </summary>
        private string[] _PrjStateTime = new string[StateCount];
        private string _PrjQuatity = "";
        private string _Area = "";
        private string _PrjScope = "";
        private string _BidsType = "";
        private string _PrjStyle = "";
        private string _PrjTele = "";
        private string _QualityAim = "";
        private string _DomainType = "";
        private string _CBStyle = "";
        private decimal? _SettlementMoney;
        private DateTime? _SettlementDate;
        /// <summary>
        /// The three unit holders start as empty objects; FetchDetail and DataPortal_Update read
        /// their members directly.
        /// </summary>
        private PrjUnitInfo _JFUnit = new PrjUnitInfo();
        private PrjUnitInfo _QTUnit = new PrjUnitInfo();
        private PrjUnitInfo _SJUnit2 = new PrjUnitInfo();

        /// <summary>
        /// The PrjState setter has no range check; DataPortal_Update logs a state time only for
        /// values from 0 to StateCount - 1.
        /// </summary>
        public int PrjState { get { return _PrjState; } set { _PrjState = value; } }
        public string PrjStateName { get { return _PrjStateName; } set { _PrjStateName = value ?? ""; } }
        public int TwoPrjState { get { return _TwoPrjState; } set { _TwoPrjState = value; } }
        public decimal? TaxRate { get { return _TaxRate; } set { _TaxRate = value; } }
        /// <summary>各一级状态(按 PrjState 的值为下标)开始的时间，无则为空串</summary>
        public string[] PrjStateTime { get { return _PrjStateTime; } }
        public string PrjQuatity { get { return _PrjQuatity; } set { _PrjQuatity = value ?? ""; } }
        public string Area { get { return _Area; } set { _Area = value ?? ""; } }
        public string PrjScope { get { return _PrjScope; } set { _PrjScope = value ?? ""; } }
        public string BidsType { get { return _BidsType; } set { _BidsType = value ?? ""; } }
        public string PrjStyle { get { return _PrjStyle; } set { _PrjStyle = value ?? ""; } }
        public string PrjTele { get { return _PrjTele; } set { _PrjTele = value ?? ""; } }
        public string QualityAim { get { return _QualityAim; } set { _QualityAim = value ?? ""; } }
        public string DomainType { get { return _DomainType; } set { _DomainType = value ?? ""; } }
        public string CBStyle { get { return _CBStyle; } set { _CBStyle = value ?? ""; } }
        public decimal? SettlementMoney { get { return _SettlementMoney; } set { _SettlementMoney = value; } }
        public DateTime? SettlementDate { get { return _SettlementDate; } set { _SettlementDate = value; } }
        public PrjUnitInfo JFUnit { get { return _JFUnit; } set { _JFUnit = value; } }
        public PrjUnitInfo QTUnit { get { return _QTUnit; } set { _QTUnit = value; } }
        /// <summary>第二设计单位</summary>
        public PrjUnitInfo SJUnit2 { get { return _SJUnit2; } set { _SJUnit2 = value; } }

        /// <summary>
        /// 下一个项目编码：前缀(字典前缀+年份)之后的三位流水号，取已用的最大号加一，如 X2026001
        /// </summary>
        public static string GetPrjSNCode(string prefix)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT PrjCode FROM PSYS_PrjInfo WHERE PrjCode LIKE @Prefix");
            // The prefix is matched with LIKE, so the candidates are codes that start with it; the
            // loop below keeps only those with numeric tails.
            db.AddInParameter(command, "@Prefix", DbType.String, prefix + "%");
            int max = 0;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    int n;
                    string code = dr.GetString(0);
                    // Example: prefix P with codes P003, P012 and PA1 gives max 12 and the result
                    // P013. With no matching code the result ends in 001, and past 999 the serial
                    // grows to four digits.
                    if (code.Length > prefix.Length && int.TryParse(code.Substring(prefix.Length), out n) && n > max)
                        max = n;
                }
            }
            return prefix + (max + 1).ToString("000");
        }

        private void FetchDetail(Database db, string prjId)
        {
            DbCommand command = db.GetSqlStringCommand("SELECT PrjState, PrjStateName, TwoPrjState, TaxRate, PrjQuatity, Area, PrjScope, BidsType, PrjStyle, "
                + "PrjTele, QualityAim, DomainType, CBStyle, SettlementMoney, SettlementDate FROM PSYS_PrjInfo WHERE PrjID = @PrjID");
            db.AddInParameter(command, "@PrjID", DbType.String, prjId);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                // When no row matches prjId, the detail fields keep their current values, and the
                // state-time and unit reads below still run.
                if (dr.Read())
                {
                    // The current and last-known states are both set from the stored row, so a
                    // later save logs a state time only if PrjState changes after this load.
                    _PrjState = _OldPrjState = dr.GetInt32("PrjState");
                    _PrjStateName = dr.GetString("PrjStateName");
                    _TwoPrjState = dr.GetInt32("TwoPrjState");
                    // Nullable columns are checked with IsDBNull first, so a missing tax rate,
                    // settlement amount or settlement date stays null instead of becoming zero or
                    // a default date.
                    _TaxRate = dr.IsDBNull("TaxRate") ? (decimal?)null : dr.GetDecimal("TaxRate");
                    _PrjQuatity = dr.GetString("PrjQuatity");
                    _Area = dr.GetString("Area");
                    _PrjScope = dr.GetString("PrjScope");
                    _BidsType = dr.GetString("BidsType");
                    _PrjStyle = dr.GetString("PrjStyle");
                    _PrjTele = dr.GetString("PrjTele");
                    _QualityAim = dr.GetString("QualityAim");
                    _DomainType = dr.GetString("DomainType");
                    _CBStyle = dr.GetString("CBStyle");
                    _SettlementMoney = dr.IsDBNull("SettlementMoney") ? (decimal?)null : dr.GetDecimal("SettlementMoney");
                    _SettlementDate = dr.IsDBNull("SettlementDate") ? (DateTime?)null : dr.GetDateTime("SettlementDate");
                }
            }
            // Entries are blanked before the history read, so states with no recorded time come
            // back as empty strings rather than values from an earlier fetch.
            for (int i = 0; i < StateCount; i++) _PrjStateTime[i] = string.Empty;
            // Rows come oldest first and each one overwrites its state's slot, so a state entered
            // more than once shows its latest time. States outside 0 to StateCount - 1 are
            // ignored.
            command = db.GetSqlStringCommand("SELECT PrjState, StateTime FROM PSYS_PrjStateTime WHERE PrjID = @PrjID ORDER BY StateTime");
            db.AddInParameter(command, "@PrjID", DbType.String, prjId);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    int state = dr.GetInt32("PrjState");
                    if (state >= 0 && state < StateCount)
                        _PrjStateTime[state] = dr.GetDateTime("StateTime").ToString("yyyy-MM-dd");
                }
            }
            command = db.GetSqlStringCommand("SELECT UnitType, Name, Contact, ContactPhone, Address, Fax, DoBody, SignBody, UnionSignBody FROM PSYS_PrjUnit WHERE PrjID = @PrjID");
            db.AddInParameter(command, "@PrjID", DbType.String, prjId);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    // Unknown UnitType values get null from GetUnit, and their rows are skipped.
                    PrjUnitInfo unit = GetUnit(dr.GetString("UnitType"));
                    if (unit == null) continue;
                    // 业主、监理、设计单位的名称等在 PSYS_PrjInfo，这里只补空缺的
                    if (string.IsNullOrEmpty(unit.Name)) unit.Name = dr.GetString("Name");
                    if (string.IsNullOrEmpty(unit.Contact)) unit.Contact = dr.GetString("Contact");
                    if (string.IsNullOrEmpty(unit.ContactPhone)) unit.ContactPhone = dr.GetString("ContactPhone");
                    // Address, fax and the three body fields are always taken from PSYS_PrjUnit,
                    // overwriting whatever the unit held.
                    unit.Address = dr.GetString("Address");
                    unit.Fax = dr.GetString("Fax");
                    unit.DoBody = dr.GetString("DoBody");
                    unit.SignBody = dr.GetString("SignBody");
                    unit.UnionSignBody = dr.GetString("UnionSignBody");
                }
            }
        }

        private PrjUnitInfo GetUnit(string unitType)
        {
            // Maps the six type codes to their unit objects; any other code, including null,
            // returns null.
            switch (unitType)
            {
                case "YZ": return YZUnit;
                case "JL": return JLUnit;
                case "SJ": return SJUnit;
                case "JF": return JFUnit;
                case "QT": return QTUnit;
                case "SJ2": return SJUnit2;
            }
            return null;
        }

        protected override void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Writes header and detail fields in one UPDATE keyed by Id. Of the unit data, only
            // the names of YZUnit, JLUnit and SJUnit, plus YZUnit's contact and phone, go into
            // PSYS_PrjInfo columns; the full records of all six units are written to PSYS_PrjUnit
            // below.
            DbCommand command = db.GetSqlStringCommand("UPDATE PSYS_PrjInfo SET PrjCode = @PrjCode, PrjName = @PrjName, PrjManager = @PrjManager, ContractMoney = @ContractMoney, "
                + "Address = @Address, MajorType = @MajorType, Province = @Province, YZUnitName = @YZUnitName, YZContact = @YZContact, YZContactPhone = @YZContactPhone, "
                + "JLUnitName = @JLUnitName, SJUnitName = @SJUnitName, BuildArea = @BuildArea, ConstructType = @ConstructType, PrjPurpose = @PrjPurpose, "
                + "PrjDescribe = @PrjDescribe, PlanBeginDate = @PlanBeginDate, PlanEndDate = @PlanEndDate, RealBeginDate = @RealBeginDate, RealEndDate = @RealEndDate, "
                + "PrjState = @PrjState, PrjStateName = @PrjStateName, TwoPrjState = @TwoPrjState, TaxRate = @TaxRate, PrjQuatity = @PrjQuatity, Area = @Area, "
                + "PrjScope = @PrjScope, BidsType = @BidsType, PrjStyle = @PrjStyle, PrjTele = @PrjTele, QualityAim = @QualityAim, DomainType = @DomainType, "
                + "CBStyle = @CBStyle, SettlementMoney = @SettlementMoney, SettlementDate = @SettlementDate WHERE PrjID = @PrjID");
            db.AddInParameter(command, "@PrjID", DbType.String, Id);
            db.AddInParameter(command, "@PrjCode", DbType.String, PrjCode);
            db.AddInParameter(command, "@PrjName", DbType.String, PrjName);
            db.AddInParameter(command, "@PrjManager", DbType.String, PrjManager);
            db.AddInParameter(command, "@ContractMoney", DbType.Decimal, ContractMoney);
            db.AddInParameter(command, "@Address", DbType.String, Address);
            db.AddInParameter(command, "@MajorType", DbType.String, MajorType);
            db.AddInParameter(command, "@Province", DbType.String, Province);
            db.AddInParameter(command, "@YZUnitName", DbType.String, YZUnit.Name);
            db.AddInParameter(command, "@YZContact", DbType.String, YZUnit.Contact);
            db.AddInParameter(command, "@YZContactPhone", DbType.String, YZUnit.ContactPhone);
            db.AddInParameter(command, "@JLUnitName", DbType.String, JLUnit.Name);
            db.AddInParameter(command, "@SJUnitName", DbType.String, SJUnit.Name);
            db.AddInParameter(command, "@BuildArea", DbType.Decimal, BuildArea);
            db.AddInParameter(command, "@ConstructType", DbType.String, ConstructType);
            db.AddInParameter(command, "@PrjPurpose", DbType.String, PrjPurpose);
            db.AddInParameter(command, "@PrjDescribe", DbType.String, PrjDescribe);
            db.AddInParameter(command, "@PlanBeginDate", DbType.DateTime, PlanBeginDate);
            db.AddInParameter(command, "@PlanEndDate", DbType.DateTime, PlanEndDate);
            db.AddInParameter(command, "@RealBeginDate", DbType.DateTime, RealBeginDate);
            db.AddInParameter(command, "@RealEndDate", DbType.DateTime, RealEndDate);
            db.AddInParameter(command, "@PrjState", DbType.Int32, PrjState);
            db.AddInParameter(command, "@PrjStateName", DbType.String, PrjStateName);
            db.AddInParameter(command, "@TwoPrjState", DbType.Int32, TwoPrjState);
            db.AddInParameter(command, "@TaxRate", DbType.Decimal, TaxRate);
            db.AddInParameter(command, "@PrjQuatity", DbType.String, PrjQuatity);
            db.AddInParameter(command, "@Area", DbType.String, Area);
            db.AddInParameter(command, "@PrjScope", DbType.String, PrjScope);
            db.AddInParameter(command, "@BidsType", DbType.String, BidsType);
            db.AddInParameter(command, "@PrjStyle", DbType.String, PrjStyle);
            db.AddInParameter(command, "@PrjTele", DbType.String, PrjTele);
            db.AddInParameter(command, "@QualityAim", DbType.String, QualityAim);
            db.AddInParameter(command, "@DomainType", DbType.String, DomainType);
            db.AddInParameter(command, "@CBStyle", DbType.String, CBStyle);
            db.AddInParameter(command, "@SettlementMoney", DbType.Decimal, SettlementMoney);
            db.AddInParameter(command, "@SettlementDate", DbType.DateTime, SettlementDate);
            db.ExecuteNonQuery(command);

            // 状态改变时记下进入新状态的时间
            if (PrjState != _OldPrjState && PrjState >= 0 && PrjState < StateCount)
            {
                // The history row is written after the UPDATE. The cached date string and
                // _OldPrjState are then updated, so repeating the save without a state change logs
                // nothing more. Example: loaded with state 0 and saved with state 1 adds one row
                // for state 1; saving again with 1 adds none.
                DateTime now = DateTime.Now;
                command = db.GetSqlStringCommand("INSERT INTO PSYS_PrjStateTime (PrjID, PrjState, StateTime) VALUES (@PrjID, @PrjState, @StateTime)");
                db.AddInParameter(command, "@PrjID", DbType.String, Id);
                db.AddInParameter(command, "@PrjState", DbType.Int32, PrjState);
                db.AddInParameter(command, "@StateTime", DbType.DateTime, now);
                db.ExecuteNonQuery(command);
                // The slot is set from the same DateTime as the inserted row, in the yyyy-MM-dd
                // form that FetchDetail produces.
                _PrjStateTime[PrjState] = now.ToString("yyyy-MM-dd");
                _OldPrjState = PrjState;
            }

            // Each unit type is rewritten as delete-then-insert, so once the loop completes the
            // project has exactly one PSYS_PrjUnit row per listed type, including rows for units
            // left empty.
            foreach (string unitType in new string[] { "YZ", "JL", "SJ", "JF", "QT", "SJ2" })
            {
                PrjUnitInfo unit = GetUnit(unitType);
                command = db.GetSqlStringCommand("DELETE FROM PSYS_PrjUnit WHERE PrjID = @PrjID AND UnitType = @UnitType");
                db.AddInParameter(command, "@PrjID", DbType.String, Id);
                db.AddInParameter(command, "@UnitType", DbType.String, unitType);
                db.ExecuteNonQuery(command);
                command = db.GetSqlStringCommand("INSERT INTO PSYS_PrjUnit (PrjID, UnitType, Name, Contact, ContactPhone, Address, Fax, DoBody, SignBody, UnionSignBody) "
                    + "VALUES (@PrjID, @UnitType, @Name, @Contact, @ContactPhone, @Address, @Fax, @DoBody, @SignBody, @UnionSignBody)");
                db.AddInParameter(command, "@PrjID", DbType.String, Id);
                db.AddInParameter(command, "@UnitType", DbType.String, unitType);
                // Name, contact and phone are stored here for every type, but FetchDetail uses
                // these three only when the unit's own value is still empty.
                db.AddInParameter(command, "@Name", DbType.String, unit.Name);
                db.AddInParameter(command, "@Contact", DbType.String, unit.Contact);
                db.AddInParameter(command, "@ContactPhone", DbType.String, unit.ContactPhone);
                db.AddInParameter(command, "@Address", DbType.String, unit.Address);
                db.AddInParameter(command, "@Fax", DbType.String, unit.Fax);
                db.AddInParameter(command, "@DoBody", DbType.String, unit.DoBody);
                db.AddInParameter(command, "@SignBody", DbType.String, unit.SignBody);
                db.AddInParameter(command, "@UnionSignBody", DbType.String, unit.UnionSignBody);
                db.ExecuteNonQuery(command);
            }
        }
    }
}
