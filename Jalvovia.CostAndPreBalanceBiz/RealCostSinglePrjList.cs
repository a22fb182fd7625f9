/*
 * Works like RealCostAllPrjList, but the fetch calls ST_RealCostSinglePrjList and also sends the
 * BeginDate and EndDate strings. The delete works the same way: for one entry key it resets
 * PU_IsCommit, then deletes the CB_CostFactFeeInput header and its CB_CostFactFeeInput_Sub rows,
 * all inside one EnterpriseServices transaction, so a failure in any step rolls back all three.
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



//项目单月实际成本查询列表

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class RealCostSinglePrjList : CustomQueryListBiz<RealCostSinglePrjList>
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
        /// Nothing is queried unless PrjId is set. An empty PrjId leaves MasterDataset unchanged.
        /// </summary>
        protected override void DataPortal_Fetch(RealCostSinglePrjList biz)
        {
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
            if (!string.IsNullOrEmpty(biz.PrjId))
            {
                DbCommand command = dataBase.GetStoredProcCommand("ST_RealCostSinglePrjList");
                dataBase.AddInParameter(command, "@PrjID", DbType.String, biz.PrjId);
                dataBase.AddInParameter(command, "@ContractId", DbType.String, biz.ContractID);
                // The dates go to the procedure as the caller set them, as unparsed strings; their
                // format is whatever the procedure accepts.
                dataBase.AddInParameter(command, "@BeginDate", DbType.String, biz.BeginDate);
                dataBase.AddInParameter(command, "@EndDate", DbType.String, biz.EndDate);
                MasterDataset = dataBase.ExecuteDataSet(command);
            }
        }

        [TransactionalAttribute(TransactionalTypes.EnterpriseServices)]
        protected override void DataPortal_Delete(object criteria)
        {
            // criteria must be a SingleCriteria<RealCostSinglePrjList, string>. Any other type
            // gives a null info, and info.Value then throws.
            SingleCriteria<RealCostSinglePrjList, string> info = criteria as SingleCriteria<RealCostSinglePrjList, string>;
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");

            //更新状态      
            StringBuilder sqlTextUpdate = new StringBuilder();
            // The one key is matched as PU_KeyID, as ID in the header table and as MID in the sub
            // table.
            sqlTextUpdate.Append(@"UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            DbCommand commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            // The builder is cleared after each statement so that the next statement's text does
            // not carry the previous SQL.
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);      
           // 更新实际成本
            sqlTextUpdate.Append(@"DELETE CB_CostFactFeeInput WHERE ID=@KeyID");
            commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);

            // 更新实际成本分摊表
            sqlTextUpdate.Append(@"DELETE CB_CostFactFeeInput_Sub WHERE MID=@KeyID");
            commandUpdate = dataBase.GetSqlStringCommand(sqlTextUpdate.ToString());
            dataBase.AddInParameter(commandUpdate, "@KeyID", DbType.String, info.Value);
            dataBase.ExecuteNonQuery(commandUpdate);
            sqlTextUpdate.Remove(0, sqlTextUpdate.Length);

        }

    }
}
