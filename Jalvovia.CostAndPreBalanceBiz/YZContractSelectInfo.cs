// Used by Jalvovia.CostAndPreBalanceForm's owner final balance forms: the active owner contract of a project
// (YWHT_YZPACT), read when the project has only that one.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// A plain serializable holder of one contract's key fields. ContractMoney is nullable so that
    /// a missing amount can be told apart from zero.
    /// </summary>
    [Serializable]
    public class YZContractSelectInfo
    {
        public string PrjId { get; set; }
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string JiaFangId { get; set; }
        public string JiaFangName { get; set; }
        public decimal? ContractMoney { get; set; }
        public string BuildingType { get; set; }

        /// <summary>
        /// 项目(para.PrjId)的业主合同；没有时各项为空
        /// </summary>
        public static YZContractSelectInfo GetById(YZContractSelectInfo para)
        {
            // Everything except PrjId starts as an empty string, so a project without an active
            // contract yields "" fields and a null ContractMoney rather than a null result.
            YZContractSelectInfo info = new YZContractSelectInfo { PrjId = para.PrjId, Id = "", Code = "", Name = "", JiaFangId = "", JiaFangName = "", BuildingType = "" };
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only contracts with FA_PactState=1 qualify. They are ordered by FA_EndorseDate and
            // only the first row is read, so when there are several, the one first in that order
            // wins.
            SqlCommand cmd = new SqlCommand("SELECT FA_ID, FA_PactNo, FA_PactName, FA_JiaFangID, FA_JiaFangName, FA_PactMoney, FA_BuildingType FROM YWHT_YZPACT WHERE FA_PrjID=@PrjId AND FA_PactState=1 ORDER BY FA_EndorseDate");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = para.PrjId;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                if (reader.Read())
                {
                    info.Id = reader.GetString("FA_ID");
                    info.Code = reader.GetString("FA_PactNo");
                    info.Name = reader.GetString("FA_PactName");
                    info.JiaFangId = reader.GetString("FA_JiaFangID");
                    info.JiaFangName = reader.GetString("FA_JiaFangName");
                    // The null check keeps ContractMoney null instead of 0 when the contract has
                    // no amount.
                    if (!reader.IsDBNull("FA_PactMoney"))
                        info.ContractMoney = reader.GetDecimal("FA_PactMoney");
                    info.BuildingType = reader.GetString("FA_BuildingType");
                }
            }
            return info;
        }
    }
}
