/*
 * Lists a project's other contracts signed within a date range through the FWContractList stored
 * procedure into MasterDataset. It also deletes one such contract. The delete resets the user-data
 * commit flag and removes the YWHT_FWPact row, both inside one transaction scope.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Jalvovia.Core.Database;
using EntLibDatabase = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 其他合同台账：项目在签订日期范围内的其他合同(FWContractList)，删除时连同其明细
    /// </summary>
    [Serializable]
    public class QTConQueryListBiz : CustomMonthQueryBiz<QTConQueryListBiz>
    {
        protected override void DataPortal_Fetch(QTConQueryListBiz biz)
        {
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd = iData.GetStoredProcCommand("FWContractList");
            iData.AddInParameter(iCmd, "PrjID", DbType.String, biz.PrjId);
            iData.AddInParameter(iCmd, "Endorse_StartDate", DbType.DateTime, Convert.ToDateTime(biz.BeginDate).ToString("yyyy-MM-dd"));
            // For an end day D, the value sent is the day after D. An end date within a day of
            // DateTime.MaxValue sends MaxValue's date instead, so that AddDays(1) cannot overflow.
            iData.AddInParameter(iCmd, "Endorse_EndDate", DbType.DateTime, Convert.ToDateTime(biz.EndDate) >= DateTime.MaxValue.AddDays(-1) ? DateTime.MaxValue.ToString("yyyy-MM-dd") : Convert.ToDateTime(biz.EndDate).AddDays(1).ToString("yyyy-MM-dd"));
            base.MasterDataset = iData.ExecuteDataSet(iCmd);
        }

        /// <summary>
        /// 实例记录标为未提交，删除合同及其明细，同一事务
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            SingleCriteria<QTConQueryListBiz, string> iCrit = criteria as SingleCriteria<QTConQueryListBiz, string>;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            // Only these two tables are touched, both matched by the same key.
            string[] sqls = {
                "UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID",
                "DELETE FROM YWHT_FWPact WHERE FA_ID=@KeyID"
            };
            foreach (string sql in sqls)
            {
                DbCommand iCmd = iData.GetSqlStringCommand(sql);
                iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
                iData.ExecuteNonQuery(iCmd);
            }
        }
    }
}
