/*
 * Loads a single contract by id through the St_YWHT_CGPACT_SELECT stored procedure. GetById sends
 * the id through the CSLA data portal, which calls the private fetch on a new instance. That fetch
 * copies the first returned row into the instance's properties.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.BizSelect.Contract
{
    [Serializable]
    public class CGContractInfo : ContractInfo
    {
        public static CGContractInfo GetById(string id)
        { 
           return DataPortal.Fetch<CGContractInfo>(new SingleCriteria<CGContractInfo, string>(id));
        }

        private void DataPortal_Fetch(SingleCriteria<CGContractInfo, string> id)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            var command = db.GetStoredProcCommand("St_YWHT_CGPACT_SELECT");
            db.AddInParameter(command, "FA_ID", DbType.String, id.Value);
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
            // Only the first row is read. If the procedure returns none, every property keeps its
            // default. Code and Name are not set by this fetch in either case.
            if (reader.Read())
            {
                this.Id = reader.GetString("Fa_ID");
                BizDate = reader.GetSmartDate("FA_EndorseDate");
                JiaFangName = reader.GetString("FA_JiaFangName");
                YiFangName = reader.GetString("FA_SupplyUnit");
                YiFangId = reader.GetString("FA_SupplyId");
                PayMode = reader.GetString("Fa_PayMode");
                ContractMoney = reader.GetDecimal("Fa_PactMoney");
                Memo = reader.GetString("Fa_remark");
            }
            reader.Close();
        }

    }
}
