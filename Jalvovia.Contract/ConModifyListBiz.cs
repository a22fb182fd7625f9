/*
 * Reads the contract change ledger into MasterDataset and deletes single change records. When
 * ConID is set, Fetch calls ContractBianGengList with that ID. Otherwise it calls
 * ContractBianGengPrjList with the project ID and the contract class.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同变更台账：有 ConID 时为该合同的变更，否则按项目和合同类别
    /// </summary>
    [Serializable()]
    public class ConModifyListBiz : ConAttachListBiz<ConModifyListBiz>
    {
        protected override void DataPortal_Fetch(ConModifyListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // An empty ConID is treated the same as null and selects the project-wide procedure.
            if (!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractBianGengList", biz.ConID);
            else
                MasterDataset = db.ExecuteDataSet("ContractBianGengPrjList", biz.PrjId, biz.ContractClass);
        }

        /// <summary>
        /// 实例记录标为未提交并删除变更记录，同一事务
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            SingleCriteria<ConModifyListBiz, string> b = criteria as SingleCriteria<ConModifyListBiz, string>;
            Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = dtb.GetSqlStringCommand("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            // Both statements use the same key, first matching PU_KeyID in PSYS_User_Data and then
            // FE_ID in YWHT_PactChangeRegist. Because of the transaction scope, the flag reset is
            // rolled back if the delete fails.
            dtb.ExecuteNonQuery(dbCommand);

            dbCommand = dtb.GetSqlStringCommand("DELETE FROM YWHT_PactChangeRegist WHERE FE_ID=@ID");
            dtb.AddInParameter(dbCommand, "@ID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
        }
    }
}
