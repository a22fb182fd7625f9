/*
 * Loads one project's basic record from PSYS_PrjInfo by its id and keeps the values in plain
 * fields. The setters only assign the field and raise no change notification. DataPortal_Fetch
 * reads a single row into the fields. For the three unit objects it fills the owner unit's name,
 * contact and phone, but only the name of the other two. It then calls FetchDetail with the same
 * normalized id, whether or not a row was found.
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
    /// 工程基础信息(PSYS_PrjInfo)：编码、名称、项目经理、合同额、地点、合同类型、专业类别、省份和业主单位
    /// </summary>
    [Serializable()]
    public partial class PrjBaseInfoBiz : BaseInfoBiz<PrjBaseInfoBiz>
    {
        /// <summary>
        /// String fields start as "" so an object that was never fetched returns empty strings. The
        /// setters still accept null.
        /// </summary>
        private string _PrjCode = "";
        private string _PrjName = "";
        private string _PrjManager = "";
        /// <summary>
        /// Null here means the column was DBNull or the record was never fetched. It is kept apart
        /// from 0.
        /// </summary>
        private decimal? _ContractMoney;
        private string _Address = "";
        private string _ContractType = "";
        private string _MajorType = "";
        private string _Province = "";
        /// <summary>
        /// The unit objects are created up front because DataPortal_Fetch writes into their
        /// properties instead of replacing them. If a caller assigns null through the setter, the
        /// next fetch throws NullReferenceException.
        /// </summary>
        private PrjUnitInfo _YZUnit = new PrjUnitInfo();
        private PrjUnitInfo _JLUnit = new PrjUnitInfo();
        private PrjUnitInfo _SJUnit = new PrjUnitInfo();
        private decimal? _BuildArea;
        private string _ConstructType = "";
        private string _PrjPurpose = "";
        private string _PrjDescribe = "";
        /// <summary>
        /// All four dates stay null when the database value is NULL.
        /// </summary>
        private DateTime? _PlanBeginDate;
        private DateTime? _PlanEndDate;
        private DateTime? _RealBeginDate;
        private DateTime? _RealEndDate;

        public string PrjCode { get { return _PrjCode; } set { _PrjCode = value; } }

        public string PrjName { get { return _PrjName; } set { _PrjName = value; } }

        public string PrjManager { get { return _PrjManager; } set { _PrjManager = value; } }

        /// <summary>
        /// 工程合同额
        /// </summary>
        public decimal? ContractMoney { get { return _ContractMoney; } set { _ContractMoney = value; } }

        public string Address { get { return _Address; } set { _Address = value; } }

        public string ContractType { get { return _ContractType; } set { _ContractType = value; } }

        public string MajorType { get { return _MajorType; } set { _MajorType = value; } }

        public string Province { get { return _Province; } set { _Province = value; } }

        /// <summary>
        /// 业主单位
        /// </summary>
        public PrjUnitInfo YZUnit { get { return _YZUnit; } set { _YZUnit = value; } }

        public PrjUnitInfo JLUnit { get { return _JLUnit; } set { _JLUnit = value; } }

        public PrjUnitInfo SJUnit { get { return _SJUnit; } set { _SJUnit = value; } }

        public decimal? BuildArea { get { return _BuildArea; } set { _BuildArea = value; } }

        public string ConstructType { get { return _ConstructType; } set { _ConstructType = value; } }

        public string PrjPurpose { get { return _PrjPurpose; } set { _PrjPurpose = value; } }

        public string PrjDescribe { get { return _PrjDescribe; } set { _PrjDescribe = value; } }

        public DateTime? PlanBeginDate { get { return _PlanBeginDate; } set { _PlanBeginDate = value; } }

        public DateTime? PlanEndDate { get { return _PlanEndDate; } set { _PlanEndDate = value; } }

        public DateTime? RealBeginDate { get { return _RealBeginDate; } set { _RealBeginDate = value; } }

        public DateTime? RealEndDate { get { return _RealEndDate; } set { _RealEndDate = value; } }

        protected void DataPortal_Fetch(SingleCriteria<PrjBaseInfoBiz, string> criteria)
        {
            // The connection is resolved by the configured name "Jalvovia". The same name is used
            // everywhere in these classes.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only the listed columns are read. The JL and SJ units get just their names.
            DbCommand command = db.GetSqlStringCommand("SELECT PrjID, PrjCode, PrjName, PrjManager, ContractMoney, Address, ContractType, MajorType, "
                + "Province, YZUnitName, YZContact, YZContactPhone, JLUnitName, SJUnitName, BuildArea, ConstructType, PrjPurpose, PrjDescribe, "
                + "PlanBeginDate, PlanEndDate, RealBeginDate, RealEndDate FROM PSYS_PrjInfo WHERE PrjID = @PrjID");
            // A null criteria value becomes "", so the query matches PrjID = '' instead of passing
            // a NULL parameter.
            db.AddInParameter(command, "@PrjID", DbType.String, criteria.Value ?? string.Empty);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                // If no row matches, no exception is raised and every field keeps its current
                // value, which is the default on a new object.
                if (dr.Read())
                {
                    this.Id = dr.GetString("PrjID");
                    // SafeDataReader.GetString turns DBNull into "", so string columns never
                    // become null.
                    _PrjCode = dr.GetString("PrjCode");
                    _PrjName = dr.GetString("PrjName");
                    _PrjManager = dr.GetString("PrjManager");
                    // IsDBNull is checked first because SafeDataReader.GetDecimal would turn NULL
                    // into 0, and 0 could not be told apart from "no contract amount".
                    _ContractMoney = dr.IsDBNull("ContractMoney") ? (decimal?)null : dr.GetDecimal("ContractMoney");
                    _Address = dr.GetString("Address");
                    _ContractType = dr.GetString("ContractType");
                    _MajorType = dr.GetString("MajorType");
                    _Province = dr.GetString("Province");
                    _YZUnit.Name = dr.GetString("YZUnitName");
                    _YZUnit.Contact = dr.GetString("YZContact");
                    _YZUnit.ContactPhone = dr.GetString("YZContactPhone");
                    _JLUnit.Name = dr.GetString("JLUnitName");
                    _SJUnit.Name = dr.GetString("SJUnitName");
                    _BuildArea = dr.IsDBNull("BuildArea") ? (decimal?)null : dr.GetDecimal("BuildArea");
                    _ConstructType = dr.GetString("ConstructType");
                    _PrjPurpose = dr.GetString("PrjPurpose");
                    _PrjDescribe = dr.GetString("PrjDescribe");
                    // Same pattern: without the IsDBNull check, SafeDataReader would give
                    // DateTime.MinValue for a NULL date.
                    _PlanBeginDate = dr.IsDBNull("PlanBeginDate") ? (DateTime?)null : dr.GetDateTime("PlanBeginDate");
                    _PlanEndDate = dr.IsDBNull("PlanEndDate") ? (DateTime?)null : dr.GetDateTime("PlanEndDate");
                    _RealBeginDate = dr.IsDBNull("RealBeginDate") ? (DateTime?)null : dr.GetDateTime("RealBeginDate");
                    _RealEndDate = dr.IsDBNull("RealEndDate") ? (DateTime?)null : dr.GetDateTime("RealEndDate");
                }
            }
            // This runs after the reader is disposed and regardless of whether the row existed,
            // with the same null-to-"" id.
            FetchDetail(db, criteria.Value ?? string.Empty);
        }
    }
}
