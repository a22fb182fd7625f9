/*
 * Loads one contract from YWHT_FBPACT by its fa_id and adds the FenbaoType text to the common
 * contract fields. GetById sends the id through the CSLA data portal, which runs the private fetch
 * on a new instance. The query matches only rows with FA_ProtocolFlag=0.
 */
using System;
using System.Data;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.BizSelect.Contract
{
    [Serializable]
    public class FBContractInfo : ContractInfo
    {
        private string _FenbaoType = "";
        
        public string FenbaoType
        {
            get { return _FenbaoType; }
            set { _FenbaoType = value; }
        }

        public static FBContractInfo GetById(string id)
        {
            return DataPortal.Fetch<FBContractInfo>(
                new SingleCriteria<FBContractInfo, string>(id));
        }

        private void DataPortal_Fetch(SingleCriteria<FBContractInfo, string> id)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM YWHT_FBPACT WHERE FA_ProtocolFlag=0 AND fa_id =@FaId ");
            var command = db.GetSqlStringCommand(sql.ToString());
            // A null id is sent as "", which matches only a row whose fa_id is the empty string.
            db.AddInParameter(command, "@FaId", DbType.String, id.Value ?? "");
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                // Each matching row overwrites the properties, so with several rows the last one
                // read wins and with none the object keeps its defaults. ContractProtol is 0
                // whenever it is set.
                while (reader.Read())
                {
                    this.Id = reader.GetString("fa_id");
                    Code = reader.GetString("Fa_PactNo");
                    Name = reader.GetString("Fa_PactName");
                    BizDate = (SmartDate)reader.GetDateTime("Fa_EndorseDate");
                    JiaFangName = reader.GetString("Fa_JiaFangName");
                    YiFangId = reader.GetString("Fa_YiFangId");
                    YiFangName = reader.GetString("Fa_YiFangName");
                    Memo = reader.GetString("Fa_Remark");
                    ContractState = reader.GetInt32("FA_PactState");
                    ContractMoney = reader.GetDecimal("FA_PactMoney");
                    ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                    PayMode = reader.GetString("Fa_PayMode");
                    Memo = reader.GetString("Fa_Remark");
                    // Read here as a string, while FBContractInfos compares FA_FenBaoType against
                    // FBType formatted as text.
                    FenbaoType = reader.GetString("Fa_FenbaoType");
                }
            }
            
        }

    }
}
