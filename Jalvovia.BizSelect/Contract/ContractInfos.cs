/*
 * Builds filtered lists of contracts for one project, each row becoming a ContractInfo. The
 * generic base holds the project id and three text filters and turns them into SQL parameters.
 * Most lists run a SELECT limited to the project and FA_PactState=1, join the three LIKE tests
 * with OR, and append one item per row. A data-portal fetch runs DataPortal_Fetch.
 * GetContractInfosExceptProtocol goes through DataPortal.Create to DataPortal_Create, which adds
 * FA_ProtocolFlag=0 to leave out rows with a non-zero protocol flag. CGContractInfosEx instead
 * calls a stored procedure with a single filter string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Csla;
using Csla.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.BizSelect.Contract
{
    /// <summary>
    /// T is the concrete list type itself and C the item type, so static members such as
    /// GetContractInfosExceptProtocol return the caller's own list type.
    /// </summary>
    [Serializable]
    public class ContractInfos<T, C> : CustomCodeList<T, C>
                    where T : ContractInfos<T, C>
                    where C : CustomerContractInfo<C>
    {
        private string _PrjId = "";

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// An empty filter matches nothing while another filter is set, so the filters that are
        /// set narrow the list. Leaving all three filters empty lists the whole project.
        /// </summary>
        private string _nameFilter = "";
        public string NameFilter
        {
            get { return _nameFilter; }
            set { _nameFilter = value; }
        }

        /// <summary>
        /// Tested against fa_PactNo with LIKE in the queries below, under the same empty-versus-set
        /// rules as the name filter.
        /// </summary>
        private string _NoFilter = "";
        public string NoFilter
        {
            get { return _NoFilter; }
            set { _NoFilter = value; }
        }

        /// <summary>
        /// Tested against fa_JiaFangName with LIKE.
        /// </summary>
        private string _JiaFangNameFilter = "";
        public string JiaFangNameFilter
        {
            get { return _JiaFangNameFilter; }
            set { _JiaFangNameFilter = value; }
        }

        /// <summary>
        /// The given list is passed as the criteria to DataPortal.Create, which runs
        /// DataPortal_Create on a new T. The returned list is that new instance, so the argument
        /// only supplies the project and filters and is not filled itself.
        /// </summary>
        public static T GetContractInfosExceptProtocol(T list)
        {
            return DataPortal.Create<T>(list);
        }

        /// <summary>
        /// The three text filters are combined with OR in every query. A row is kept when any one
        /// of the filters that are set matches, so setting more filters widens the result. Each
        /// value is wrapped as a contains-pattern: "A12" becomes "%A12%". An empty filter is sent
        /// as null while another is set, so its LIKE test is never true; with all three empty
        /// each is "%%". Wildcard characters a user types (% or _) stay active because they are
        /// not escaped.
        /// </summary>
        protected static void AddFilterParameters(Database db, DbCommand command, string prjId, string nameFilter, string noFilter, string jiaFangNameFilter)
        {
            // String concatenation treats null as "", so anySet is false only when all three
            // filters are null or empty.
            bool anySet = (nameFilter + noFilter + jiaFangNameFilter) != "";
            // A null project id is sent as "" rather than DB null, so the fa_prjid test still
            // compares against a value.
            db.AddInParameter(command, "@PrjId", DbType.String, prjId ?? "");
            // && binds tighter than ?:, so the test reads (anySet && empty) ? null : pattern.
            // Example: name "A12" with the others empty gives "%A12%", null, null, and only rows
            // whose fa_Pactname contains A12 are kept. All empty gives "%%" three times, which
            // keeps every project row where at least one of the three columns is not null.
            db.AddInParameter(command, "@NameFilter", DbType.String, anySet && string.IsNullOrEmpty(nameFilter) ? null : "%" + nameFilter + "%");
            db.AddInParameter(command, "@NoFilter", DbType.String, anySet && string.IsNullOrEmpty(noFilter) ? null : "%" + noFilter + "%");
            db.AddInParameter(command, "@JiaFangNameFilter", DbType.String, anySet && string.IsNullOrEmpty(jiaFangNameFilter) ? null : "%" + jiaFangNameFilter + "%");
        }

        /// <summary>
        /// The value sent for one filter in the queries that wrap it as '%' + @Filter + '%': the
        /// filter, or null when it is empty while another filter is set, so its LIKE test is
        /// never true and the filters that are set narrow the list. With all three empty each is
        /// "" and every row of the project is kept.
        /// </summary>
        protected string FilterValue(string filter)
        {
            // ?? binds tighter than ?:, so the result is null when this filter is empty and any of
            // this list's own three filters is set; otherwise it is the filter with null turned
            // into "". Example: NameFilter "A" and NoFilter "" give FilterValue(NoFilter) null and
            // FilterValue(NameFilter) "A". It reads this instance's filters, not a condition
            // object.
            return string.IsNullOrEmpty(filter) && (NameFilter + NoFilter + JiaFangNameFilter) != "" ? null : filter ?? string.Empty;
        }
    }

    [Serializable]
    public class YZContractInfos : ContractInfos<YZContractInfos, ContractInfo>
    {
        /// <summary>
        /// Loads the project's rows of YWHT_YZPACT with FA_PactState=1, including rows with a
        /// non-zero protocol flag. SafeDataReader maps nulls to defaults, so a null FA_PactMoney
        /// becomes a ContractMoney of 0 rather than null.
        /// </summary>
        protected void DataPortal_Fetch(YZContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            // The three LIKE tests are grouped in parentheses so the OR stays inside the project
            // and state conditions. Without them, a match on any filter would also return rows of
            // other projects.
            sql.Append("SELECT * FROM YWHT_YZPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            // Disposing the SafeDataReader at the end of the using block closes the underlying
            // reader, even when a column read throws.
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        // The cast uses SmartDate's conversion from DateTime. A null signing date
                        // arrives from SafeDataReader as DateTime.MinValue.
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangName = reader.GetString("FA_YiFangName");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                    }
                    // IsReadOnly is cleared so Add is accepted and is not set back here, so a
                    // non-empty result leaves IsReadOnly false. AllowEdit and AllowRemove are set
                    // to the same values on every row.
                    this.IsReadOnly = false;
                    this.Add(m);
                    AllowEdit = true;
                    AllowRemove = true;
                }
            }
        }

        /// <summary>
        /// Runs the same query and mapping as the fetch with FA_ProtocolFlag=0 added, and is
        /// reached through GetContractInfosExceptProtocol. Items from this table carry no YiFangId,
        /// PayMode, state or protocol flag.
        /// </summary>
        protected void DataPortal_Create(YZContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM YWHT_YZPACT WHERE  FA_ProtocolFlag=0 AND fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangName = reader.GetString("FA_YiFangName");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                    }
                    this.IsReadOnly = false;
                    this.Add(m);
                    this.AllowEdit = true;
                    this.AllowRemove = true;
                }
            }
        }
    }

    [Serializable]
    public class FBContractInfos : ContractInfos<FBContractInfos, ContractInfo>
    {
        /// <summary>
        /// The default, -1, leaves FA_FenBaoType unrestricted. Any other value is compared with
        /// FA_FenBaoType as text.
        /// </summary>
        private int _FBType = -1;

        public int FBType
        {
            get { return _FBType; }
            set { _FBType = value; }
        }

        protected void DataPortal_Fetch(FBContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            // FBType is formatted into the SQL text instead of being passed as a parameter.
            // Example: FBType 2 adds FA_FenBaoType='2', while -1 takes this branch and adds
            // nothing.
            if (condition.FBType == -1)
            {
                sql.Append("SELECT * FROM YWHT_FBPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            }
            else
            {
                sql.AppendFormat("SELECT * FROM YWHT_FBPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND FA_FenBaoType='{0}' AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)",
                        condition.FBType.ToString());
            }
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    // Items from this table also carry YiFangId, the FA_YiFangLinkMan contact,
                    // FA_PactState, the protocol flag and PayMode. A null int column reads as 0.
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangId = reader.GetString("Fa_YiFangId");
                        m.YiFangName = reader.GetString("Fa_YiFangName");
                        m.YiFangContact = reader.GetString("FA_YiFangLinkMan");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractState = reader.GetInt32("FA_PactState");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                        m.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                        m.PayMode = reader.GetString("Fa_PayMode");
                        m.Memo = reader.GetString("Fa_Remark");
                    }
                    this.IsReadOnly = false;
                    this.Add(m);
                    AllowEdit = true;
                    AllowRemove = true;
                }
            }
        }

        /// <summary>
        /// Same as the fetch, with FA_ProtocolFlag=0 in both branches, so every item's
        /// ContractProtol is 0.
        /// </summary>
        protected void DataPortal_Create(FBContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            if (condition.FBType == -1)
            {
                sql.Append("SELECT * FROM YWHT_FBPACT WHERE  fa_prjid =@PrjId and FA_ProtocolFlag=0 AND FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            }
            else
            {
                sql.AppendFormat("SELECT * FROM YWHT_FBPACT WHERE  fa_prjid =@PrjId and FA_ProtocolFlag=0 AND FA_PactState=1  AND FA_FenBaoType='{0}' AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)",
                    condition.FBType.ToString());
            }
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangId = reader.GetString("Fa_YiFangId");
                        m.YiFangName = reader.GetString("Fa_YiFangName");
                        m.YiFangContact = reader.GetString("FA_YiFangLinkMan");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractState = reader.GetInt32("FA_PactState");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                        m.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                        m.PayMode = reader.GetString("Fa_PayMode");
                        m.Memo = reader.GetString("Fa_Remark");
                    }
                    this.IsReadOnly = false;
                    this.Add(m);
                    AllowEdit = true;
                    AllowRemove = true;
                }
            }
        }
    }

    [Serializable]
    public class CGContractInfosEx : ContractInfos<CGContractInfosEx, ContractInfo>
    {
        /// <summary>
        /// Leaves selection to the St_SelectFromExecCGContract stored procedure, which receives the
        /// project id and condition.Filter. NameFilter, NoFilter and JiaFangNameFilter are not
        /// sent, and PrjId is not replaced by "" here. Result columns are read under the
        /// procedure's own names such as Id, Code, UnitID and PactState, not the table's FA_
        /// columns.
        /// </summary>
        protected void DataPortal_Fetch(CGContractInfosEx condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            var command = db.GetStoredProcCommand("St_SelectFromExecCGContract");
            db.AddInParameter(command, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(command, "@Filter", DbType.String, condition.Filter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("Id");
                        m.Code = reader.GetString("Code");
                        m.Name = reader.GetString("Name");
                        m.BizDate = (SmartDate)reader.GetDateTime("BizDate");
                        m.JiaFangName = reader.GetString("JiaFangName");
                        m.YiFangId = reader.GetString("UnitID");
                        m.YiFangName = reader.GetString("UnitName");
                        m.Memo = reader.GetString("Memo");
                        m.ContractState = reader.GetInt32("PactState");
                        m.ContractMoney = reader.GetDecimal("PactMoney");
                        m.ContractProtol = reader.GetInt32("ProtocolFlag");
                        m.PayMode = reader.GetString("PayMode");

                        this.IsReadOnly = false;
                        this.Add(m);
                        AllowEdit = true;
                        AllowRemove = true;
                    }
                }
            }
        }
    }
    [Serializable]
    public class CGContractInfos : ContractInfos<CGContractInfos, ContractInfo>
    {

        /// <summary>
        /// Reads rows of YWHT_CGPACT with FA_ProtocolFlag=0, taking the other party from
        /// FA_SupplyUnitID and FA_SupplyUnit. FA_SupplyType is not read, so SupplyType keeps its
        /// default of -1 on these items, whereas the fetch below fills it.
        /// </summary>
        protected void DataPortal_Create(CGContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM YWHT_CGPACT WHERE  fa_prjid =@PrjId and FA_ProtocolFlag=0 AND FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangId = reader.GetString("FA_SupplyUnitID");
                        m.YiFangName = reader.GetString("FA_SupplyUnit");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractState = reader.GetInt32("FA_PactState");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                        m.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                        m.PayMode = reader.GetString("Fa_PayMode");
                        m.Memo = reader.GetString("Fa_Remark");
                    }
                    this.IsReadOnly = false;
                    this.Add(m);
                    AllowEdit = true;
                    AllowRemove = true;
                }
            }
        }
        /// <summary>
        /// Uses the same table and mapping without the protocol-flag condition, and also reads
        /// FA_SupplyType. A null FA_SupplyType reads as 0, not -1.
        /// </summary>
        protected void DataPortal_Fetch(CGContractInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM YWHT_CGPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE @NameFilter OR  fa_PactNo LIKE @NoFilter OR  fa_JiaFangName LIKE  @JiaFangNameFilter)");
            var command = db.GetSqlStringCommand(sql.ToString());
            AddFilterParameters(db, command, condition.PrjId
                , condition.NameFilter, condition.NoFilter, condition.JiaFangNameFilter);
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new ContractInfo();
                    {
                        m.Id = reader.GetString("fa_id");
                        m.Code = reader.GetString("Fa_PactNo");
                        m.Name = reader.GetString("Fa_PactName");
                        m.BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                        m.JiaFangName = reader.GetString("Fa_JiaFangName");
                        m.YiFangId = reader.GetString("FA_SupplyUnitID");
                        m.YiFangName = reader.GetString("FA_SupplyUnit");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.ContractState = reader.GetInt32("FA_PactState");
                        m.ContractMoney = reader.GetDecimal("FA_PactMoney");
                        m.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                        m.PayMode = reader.GetString("Fa_PayMode");
                        m.Memo = reader.GetString("Fa_Remark");
                        m.SupplyType = reader.GetInt32("FA_SupplyType");
                    }
                    this.IsReadOnly = false;
                    this.Add(m);
                    this.AllowEdit = true;
                    this.AllowRemove = true;
                }
            }
        }
    }
}
