/*
 * Query object over a project's actual cost entries. The fetch fills MasterDataset from the
 * procedure ST_RealCostAllPrjList, using PrjId and ContractID. The delete takes one entry key and
 * runs three statements in order: it resets PU_IsCommit in PSYS_User_Data, deletes the header row
 * in CB_CostFactFeeInput and deletes its rows in CB_CostFactFeeInput_Sub. The EnterpriseServices
 * transactional attribute makes CSLA run the three statements in one distributed transaction, so
 * they commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;

//项目成本管理---查询全部数据

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class RealCostAllPrjList : CustomQueryListBiz<RealCostAllPrjList>
    {
        private String _ContractID;

        public string ContractID
        {
            get { return _ContractID; }
            set { _ContractID = value; }
        }
        private String _BeginDate;

        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }
        private String _EndDate;

        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        /// <summary>
        /// With a null or empty PrjId the procedure is not called and MasterDataset is left as it
        /// was.
        /// </summary>
        protected override void DataPortal_Fetch(RealCostAllPrjList biz)
        {
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
            if (!string.IsNullOrEmpty(biz.PrjId))
            {
                DbCommand command = dataBase.GetStoredProcCommand("ST_RealCostAllPrjList");
                dataBase.AddInParameter(command, "@PrjID", DbType.String, biz.PrjId);
                dataBase.AddInParameter(command, "@ContractId", DbType.String, biz.ContractID);
                MasterDataset = dataBase.ExecuteDataSet(command);
            }
        }

        [TransactionalAttribute(TransactionalTypes.EnterpriseServices)]
        protected override void DataPortal_Delete(object criteria)
        {
            // criteria must be a SingleCriteria<RealCostAllPrjList, string> carrying the entry
            // key. With any other type, info is null and the first use of info.Value throws.
            SingleCriteria<RealCostAllPrjList, string> info = criteria as SingleCriteria<RealCostAllPrjList, string>;
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");

            //更新状态      
            StringBuilder sqlTextUpdate = new StringBuilder();
            // The same key value is matched as PU_KeyID here, as ID in the header table and as MID
            // in the sub table.
            sqlTextUpdate.Append(@"UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            DbCommand commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            // The builder is emptied after each statement. Without this, the next Append would run
            // the previous SQL text joined to the new one.
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);      
            //更新实际成本
            sqlTextUpdate.Append(@"DELETE CB_CostFactFeeInput WHERE ID=@KeyID");
            commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);

            //更新实际成本分摊表
            sqlTextUpdate.Append(@"DELETE CB_CostFactFeeInput_Sub WHERE MID=@KeyID");
            commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);

        }

    }
}
