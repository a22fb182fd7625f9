/*
 * Counts every machine in JX_MachineList, whatever its state, for each distinct code, name, type,
 * unit, project and source, with the count in Amount. GetDataSet runs Execute and returns
 * MasterDataset, the DataSet that DataPortal_Fetch assigns.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械实时分布：台账中各项目上的机械按设备和来源统计台数
    /// </summary>
    [Serializable]
    public class MachineRealTimeDistributionQueryBiz : CustomQueryListBiz<MachineRealTimeDistributionQueryBiz>, IGetDataSet
    {
        /// <summary>
        /// 每次取当前台账的统计
        /// </summary>
        public DataSet GetDataSet()
        {
            Execute();
            return MasterDataset;
        }

        protected override void DataPortal_Fetch(MachineRealTimeDistributionQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // With no WHERE clause, all states are counted. Two rows that differ only in ComeFrom
            // stay as two result rows, each with Amount 1.
            DbCommand cmd = db.GetSqlStringCommand("SELECT MatCode,MatName,MatType,MatUnit,PrjName,ComeFrom,COUNT(*) AS Amount FROM JX_MachineList GROUP BY MatCode,MatName,MatType,MatUnit,PrjName,ComeFrom");
            this.MasterDataset = db.ExecuteDataSet(cmd);
        }
    }
}
