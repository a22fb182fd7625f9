/*
 * Six fetch routines load one project's contracts, each from its own contract table (YWHT_YZPACT,
 * YWHT_FBPACT, YWHT_CGPACT, YWHT_ZLPACT, YWHT_CBPACT, YWHT_FWPACT). They keep only contracts with
 * no row in YWHT_PactIntentionRegist that match the name, number or party-A name filters. Each
 * class is passed to its own fetch as the criteria object, supplies PrjId and the three filters,
 * and gets every row back as a ContractInfo appended to the list. The routines differ only in the
 * table and in which columns fill the party-B id, name and contact, state, protocol flag and pay
 * mode.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.Contract.SCSM
{
    /// <summary>
    /// Contract list over YWHT_YZPACT. Unlike the other five, it leaves YiFangId, ContractState,
    /// ContractProtol and PayMode at their ContractInfo defaults.
    /// </summary>
    [System.Serializable]
    public class YZContractInfos : ContractInfos<YZContractInfos, ContractInfo>
    {
       

        #region DataPortal Methods


        /// <summary>
        /// A row is returned only when its project id equals PrjId exactly and at least one of the
        /// non-empty text filters matches, or all three filters are empty.
        /// </summary>
        protected void DataPortal_Fetch(YZContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // The left join plus "b.fc_ID is null" keeps only contracts with no row in
            // YWHT_PactIntentionRegist whose fc_Mid equals the contract's Fa_id. The LIKE tests
            // are ORed over the non-empty filters only; when all three filters are empty, every
            // unregistered contract of the project is kept.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_YZPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            // The SQL text is fixed and every value is passed as a parameter. A '%' or '_' typed
            // into a filter still acts as a LIKE wildcard, because the filter is concatenated
            // inside the pattern.
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            // A null PrjId or filter is sent as an empty string. A null filter therefore counts as
            // empty in the WHERE clause, and a null PrjId matches only rows whose fa_prjid is the
            // empty string.
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            // SafeDataReader returns an empty string for a NULL text column and zero for NULL
            // numbers, so the assignments below get a value even when a column is empty in the
            // table.
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                // The joined fc_id is always NULL in these rows because of the WHERE test, so only
                // columns of the contract table are mapped, and Id is the contract's own fa_id.
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                info.YiFangName = reader.GetString("FA_YiFangName");
                info.Memo = reader.GetString("Fa_Remark");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");

                //主表数据导入
                IsReadOnly = false;
                // IsReadOnly is cleared before each Add and is not set back in this method, and
                // edit and remove are allowed after each row, so the loaded list stays open to
                // changes. An empty result leaves all three flags as they were.
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            // The list is complete once the last row has been read.
            reader.Close();
        }
        #endregion
    }


    #region FBContractInfos
    /// <summary>
    /// Contract list over YWHT_FBPACT. It fills the most fields of the six, including the party-B
    /// id, contact and pay mode.
    /// </summary>
    [System.Serializable]
    public class FBContractInfos : ContractInfos<FBContractInfos, ContractInfo>
    {
        #region DataPortal Methods
        /// <summary>
        /// Only PrjId and the three filter properties of condition are read; rows are appended to
        /// this list.
        /// </summary>
        protected void DataPortal_Fetch(FBContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // Same statement as the YWHT_YZPACT fetch with only the table changed, so the same
            // registration exclusion and filter rules apply.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_FBPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                // Party B comes from the Fa_YiFang columns here, whereas the CG and ZL lists take
                // it from the supply-unit columns.
                info.YiFangId = reader.GetString("Fa_YiFangId");
                info.YiFangName = reader.GetString("Fa_YiFangName");
                // Only this list fills YiFangContact; the other five leave it unset.
                info.YiFangContact = reader.GetString("FA_YiFangLinkMan");
                info.Memo = reader.GetString("Fa_Remark");
                // ContractState and ContractProtol are read as 32-bit integers, so FA_PactState
                // and FA_ProtocolFlag must hold int-compatible values; a NULL becomes 0.
                info.ContractState = reader.GetInt32("FA_PactState");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                info.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                info.PayMode = reader.GetString("Fa_PayMode");
                info.Memo = reader.GetString("Fa_Remark");

                //主表数据导入
                IsReadOnly = false;
                // Same writable-list handling as in the YWHT_YZPACT fetch.
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            reader.Close();
        }
        #endregion
    }
    #endregion

    #region CGContractInfos
    /// <summary>
    /// Contract list over YWHT_CGPACT, where party B is the supply unit.
    /// </summary>
    [System.Serializable]
    public class CGContractInfos : ContractInfos<CGContractInfos, ContractInfo>
    {
        #region DataPortal Methods
        protected void DataPortal_Fetch(CGContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // Identical to the other fetches apart from the table name.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_CGPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                // YiFangId and YiFangName come from FA_SupplyUnitID and FA_SupplyUnit; no contact
                // is read for this list.
                info.YiFangId = reader.GetString("FA_SupplyUnitID");
                info.YiFangName = reader.GetString("FA_SupplyUnit");
                info.Memo = reader.GetString("Fa_Remark");
                info.ContractState = reader.GetInt32("FA_PactState");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                info.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                info.PayMode = reader.GetString("Fa_PayMode");
                info.Memo = reader.GetString("Fa_Remark");

                //主表数据导入
                IsReadOnly = false;
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            reader.Close();
        }
        #endregion
    }
    #endregion

    #region ZLContractInfos
    /// <summary>
    /// Contract list over YWHT_ZLPACT, mapped field for field like the CG list.
    /// </summary>
    [System.Serializable]
    public class ZLContractInfos : ContractInfos<ZLContractInfos, ContractInfo>
    {
        #region DataPortal Methods
        protected void DataPortal_Fetch(ZLContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // Same statement with YWHT_ZLPACT as the contract table.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_ZLPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                // These column names differ from the CG fetch only in letter case. Lookup by name
                // falls back to a case-insensitive match, so both resolve to the same columns.
                info.YiFangId = reader.GetString("Fa_SupplyUnitId");
                info.YiFangName = reader.GetString("Fa_SupplyUnit");
                info.Memo = reader.GetString("Fa_Remark");
                info.ContractState = reader.GetInt32("FA_PactState");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                info.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                info.PayMode = reader.GetString("Fa_PayMode");
                info.Memo = reader.GetString("Fa_Remark");

                //主表数据导入
                IsReadOnly = false;
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            reader.Close();
        }
        #endregion
    }
    #endregion
    #region CBContractInfos
    /// <summary>
    /// Contract list over YWHT_CBPACT. No party-B id or pay mode is read.
    /// </summary>
    [System.Serializable]
    public class CBContractInfos : ContractInfos<CBContractInfos, ContractInfo>
    {
        #region DataPortal Methods
        protected void DataPortal_Fetch(CBContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // Same statement with YWHT_CBPACT as the contract table.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_CBPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                // FA_YiFangname resolves case-insensitively to the party-B name column.
                info.YiFangName=reader.GetString ("FA_YiFangname");
                info.Memo = reader.GetString("Fa_Remark");
                info.ContractState = reader.GetInt32("FA_PactState");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                // ContractProtol is the last field set; PayMode keeps its ContractInfo default.
                info.ContractProtol = reader.GetInt32("FA_ProtocolFlag");

                //主表数据导入
                IsReadOnly = false;
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            reader.Close();
        }
        #endregion
    }
    #endregion

    #region QTContractInfos
    /// <summary>
    /// Contract list for QTContractInfos, read from YWHT_FWPACT. Its fields match those of the CB
    /// list.
    /// </summary>
    [System.Serializable]
    public class QTContractInfos : ContractInfos<QTContractInfos, ContractInfo>
    {
        #region DataPortal Methods
        protected void DataPortal_Fetch(QTContractInfos condition)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
             = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sqlstrBuilder = new System.Text.StringBuilder();
            // The only difference from the CB fetch is the table, YWHT_FWPACT.
            sqlstrBuilder.Append(" SELECT a.*, b.fc_id  FROM YWHT_FWPACT a left join  YWHT_PactIntentionRegist b  on  a.Fa_id =b.fc_Mid    WHERE b.fc_ID is null and  fa_prjid =@PrjId AND ((@NameFilter <> '' AND fa_Pactname LIKE '%' + @NameFilter + '%') OR (@NoFilter <> '' AND fa_PactNo LIKE '%' + @NoFilter + '%') OR (@JiaFangNameFilter <> '' AND fa_JiaFangName LIKE  '%' + @JiaFangNameFilter + '%') OR (@NameFilter = '' AND @NoFilter = '' AND @JiaFangNameFilter = ''))");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sqlstrBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, condition.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@NameFilter", System.Data.DbType.String, condition.NameFilter ?? string.Empty);
            db.AddInParameter(cmd, "@NoFilter", System.Data.DbType.String, condition.NoFilter ?? string.Empty);
            db.AddInParameter(cmd, "@JiaFangNameFilter", System.Data.DbType.String, condition.JiaFangNameFilter ?? string.Empty);
            SafeDataReader reader = new SafeDataReader
                (db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ContractInfo info = new ContractInfo();
                info.Id = reader.GetString("fa_id");
                info.Code = reader.GetString("Fa_PactNo");
                info.Name = reader.GetString("Fa_PactName");
                info.BizDate = reader.GetDateTime("Fa_EndorseDate");
                info.JiaFangName = reader.GetString("Fa_JiaFangName");
                info.Memo = reader.GetString("Fa_Remark");
                info.ContractState = reader.GetInt32("FA_PactState");
                info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                info.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                // Same party-B name column as the CB fetch; no party-B id or pay mode is set.
                info.YiFangName = reader.GetString("FA_YiFangname");

                //主表数据导入
                IsReadOnly = false;
                this.Add(info);
                AllowEdit = true;
                AllowRemove = true;


            }
            // The list now holds every unregistered, filter-matching contract of the project from
            // YWHT_FWPACT.
            reader.Close();
        }
        #endregion

    }
    #endregion
}
