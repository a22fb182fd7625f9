/*
 * Loads lists of contract summaries for one project. Each list class is its own criteria object:
 * the data portal passes in an instance whose PrjId and filters choose the rows. DataPortal_Fetch
 * or DataPortal_Create then runs a query, reads each row through a SafeDataReader into a new
 * ContractInfo and appends it to this list. The three table-backed classes share one query shape:
 * FA_PactState=1 plus an ORed LIKE filter on name, number and client. Their DataPortal_Create also
 * requires FA_ProtocolFlag=0. The JZFB list instead calls a stored procedure with only the project
 * id.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

using Csla;
using Csla.Data;
using Csla.Validation;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.BizSelect.Contract
{
    /// <summary>
    /// Reads YWHT_ZLPACT. Unlike the other lists it can narrow by FA_ZLType, and it also fills
    /// YiFangId and PayMode.
    /// </summary>
    [Serializable]
    public class ZLContractInfos : ContractInfos<ZLContractInfos, ContractInfo>
    {
        /// <summary>
        /// -1 means no type filter. Any other value is compared with FA_ZLType, but only in
        /// DataPortal_Fetch; DataPortal_Create ignores it.
        /// </summary>
        private int _ZLType = -1;
        public int ZLType
        {
            set { _ZLType = value; }
            get { return _ZLType; }
        }

        /// <summary>
        /// condition is the criteria instance, not this list. Its PrjId, filters and ZLType decide
        /// the query, while the rows are added to this instance.
        /// </summary>
        protected void DataPortal_Fetch(ZLContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();

            if (condition.ZLType == -1)
            {
                // The three tests are ORed. With all filters empty each becomes LIKE '%%', which
                // matches any non-null value, so every signed row with a non-null name, number or
                // client name comes back. Otherwise an empty filter matches nothing, and the
                // filters that are set narrow the list.
                sql.Append(@"SELECT * FROM YWHT_ZLPACT WHERE fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");
            }
            else
            {
                // ZLType is an int, so formatting it into the SQL text can only insert digits; for
                // ZLType 3 the condition reads FA_ZLType=3. The other values still travel as
                // parameters.
                sql.AppendFormat(@"SELECT * FROM YWHT_ZLPACT WHERE fa_prjid =@PrjId and FA_PactState=1 and FA_ZLType={0} AND (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')",
                                   condition.ZLType);
            }

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            // Only rows whose fa_prjid equals PrjId exactly can match, whatever the text filters
            // are.
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            // With all filters empty (or null) each is sent as an empty string, so the
            // concatenation gives '%%'. An empty filter while another is set is sent as NULL,
            // which makes its LIKE test NULL, so that test matches nothing.
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            // SafeDataReader returns defaults such as an empty string, zero or DateTime.MinValue
            // for null columns, so the Get calls below see no DBNull.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                // The date passes through a DateTime before becoming a SmartDate, so a null
                // Fa_EndorseDate arrives as DateTime.MinValue.
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.YiFangId = dr.GetString("Fa_SupplyUnitId");
                item.YiFangName = dr.GetString("Fa_SupplyUnit");
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                // FA_ProtocolFlag is copied as read; DataPortal_Create below keeps only rows where
                // it is 0.
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");
                item.PayMode = dr.GetString("Fa_PayMode");
                item.Memo = dr.GetString("Fa_Remark");

                // Add is refused while the list is read-only, so the flag is lowered before each
                // append.
                IsReadOnly = false;
                Add(item);

                // These flags are set inside the loop, so an empty result leaves AllowEdit and
                // AllowRemove as they were.
                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }

        /// <summary>
        /// Works like DataPortal_Fetch but adds FA_ProtocolFlag=0 and never applies ZLType. For the
        /// same condition, its rows are therefore a subset of what DataPortal_Fetch returns with
        /// ZLType -1.
        /// </summary>
        protected void DataPortal_Create(ZLContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT * FROM YWHT_ZLPACT WHERE fa_prjid =@PrjId and FA_PactState=1  AND  FA_ProtocolFlag=0 AND (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            // The column-to-property mapping matches DataPortal_Fetch, so a change to one column
            // read belongs in both methods.
            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.YiFangId = dr.GetString("Fa_SupplyUnitId");
                item.YiFangName = dr.GetString("Fa_SupplyUnit");
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");
                item.PayMode = dr.GetString("Fa_PayMode");
                item.Memo = dr.GetString("Fa_Remark");

                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }
    }

    /// <summary>
    /// Reads YWHT_CBPACT with no type filter. The second party's name comes from FA_YiFangname, and
    /// YiFangId and PayMode are not assigned.
    /// </summary>
    [Serializable]
    public class CBContractInfos : ContractInfos<CBContractInfos, ContractInfo>
    {
       

        /// <summary>
        /// Returns each row of the project with FA_PactState=1 that passes the ORed LIKE filter,
        /// whatever its FA_ProtocolFlag.
        /// </summary>
        protected void DataPortal_Fetch(CBContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT * FROM YWHT_CBPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.YiFangName = dr.GetString("FA_YiFangname");
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");

                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }
   
        /// <summary>
        /// Differs from DataPortal_Fetch only by FA_ProtocolFlag=0, so for the same condition its
        /// rows are a subset of what Fetch returns.
        /// </summary>
        protected void DataPortal_Create(CBContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT * FROM YWHT_CBPACT WHERE fa_prjid =@PrjId and FA_ProtocolFlag=0 AND FA_PactState=1  AND (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.YiFangName = dr.GetString("FA_YiFangname");
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");

                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }
    }

    /// <summary>
    /// Reads YWHT_FWPACT with the same columns, conditions and mapping as CBContractInfos; only the
    /// table differs.
    /// </summary>
    [Serializable]
    public class QTContractInfos : ContractInfos<QTContractInfos, ContractInfo>
    {
       

        /// <summary>
        /// Mirrors CBContractInfos.DataPortal_Fetch. Here YiFangName is assigned last, which
        /// changes nothing, since each line sets a different property.
        /// </summary>
        protected void DataPortal_Fetch(QTContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT * FROM YWHT_FWPACT WHERE  fa_prjid =@PrjId and FA_PactState=1  AND  (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");
                item.YiFangName = dr.GetString("FA_YiFangname");

                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }

        /// <summary>
        /// Adds FA_ProtocolFlag=0 to the fetch query, as the other DataPortal_Create methods do.
        /// </summary>
        protected void DataPortal_Create(QTContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT * FROM YWHT_FWPACT WHERE  fa_prjid =@PrjId and FA_ProtocolFlag=0 AND FA_PactState=1  AND  (fa_Pactname LIKE '%' + @NameFilter + '%' OR  fa_PactNo LIKE '%' + @NoFilter + '%' OR  fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%')");

            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            db.AddInParameter(cmd, "@NameFilter", DbType.String, condition.FilterValue(condition.NameFilter));
            db.AddInParameter(cmd, "@NoFilter", DbType.String, condition.FilterValue(condition.NoFilter));
            db.AddInParameter(cmd, "@JiaFangNameFilter", DbType.String, condition.FilterValue(condition.JiaFangNameFilter));

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                item.Id = dr.GetString("fa_id");
                item.Code = dr.GetString("Fa_PactNo");
                item.Name = dr.GetString("Fa_PactName");
                item.BizDate = (SmartDate)dr.GetDateTime("Fa_EndorseDate");
                item.JiaFangName = dr.GetString("Fa_JiaFangName"); ;
                item.Memo = dr.GetString("Fa_Remark");
                item.ContractState = dr.GetInt32("FA_PactState");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.ContractProtol = dr.GetInt32("FA_ProtocolFlag");
                item.YiFangName = dr.GetString("FA_YiFangname");

                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }
    }

    /// <summary>
    /// Gets its rows from a stored procedure rather than inline SQL, so which rows appear is
    /// decided in the database. The name, number and client filters on the condition are not sent.
    /// </summary>
    [Serializable]
    public class JZFBContractInfos : ContractInfos<JZFBContractInfos, ContractInfo>
    {
        protected void DataPortal_Fetch(JZFBContractInfos condition)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only @PrjId is passed. The procedure's result must expose the columns read below:
            // Id, Code, Name, BizDate, UnitName and TotalMoney.
            DbCommand cmd = db.GetStoredProcCommand("ST_YWHT_JZFB_Select");
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ContractInfo item = new ContractInfo();
                // JiaFangName, Memo, ContractState and ContractProtol are not read here, so these
                // items keep whatever values a new ContractInfo starts with.
                item.Id = dr.GetString("Id");
                item.Code = dr.GetString("Code");
                item.Name = dr.GetString("Name");
                item.BizDate = (SmartDate)dr.GetDateTime("BizDate");
                // Column names differ from the table-backed lists: UnitName fills YiFangName, and
                // later TotalMoney fills ContractMoney.
                item.YiFangName = dr.GetString("UnitName");
                item.ContractMoney = dr.GetDecimal("TotalMoney");

                // As in the other lists, read-only is lowered for each Add, and the edit and
                // remove flags are set only when a row arrives.
                IsReadOnly = false;
                Add(item);

                this.AllowEdit = true;
                this.AllowRemove = true;
            }

            dr.Close();
        }
    }
}
