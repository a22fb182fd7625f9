/*
 * Runs one parameterized query for the PSYS_User_Data rows of a project and function and stores
 * the whole result in MasterDataset. Rows sort by PU_IsCommit ascending, which puts uncommitted
 * (0) before committed (1) records as BaseInstanceBiz writes them, with the newest created first
 * within each group; null ids are sent as empty strings.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 某项目某功能的全部实例记录(PSYS_User_Data)，结果为数据集，列名即表的列名
    /// </summary>
    [Serializable()]
    public class AllInstanceQueryListBiz : CustomQueryListBiz<AllInstanceQueryListBiz>
    {
        protected override void DataPortal_Fetch(AllInstanceQueryListBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM PSYS_User_Data WHERE PU_PRJID=@PrjId AND PU_PFunID=@FunId ORDER BY PU_IsCommit, PU_CreateDate DESC");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? string.Empty);
            db.AddInParameter(cmd, "@FunId", DbType.String, biz.FunId ?? string.Empty);
            MasterDataset = db.ExecuteDataSet(cmd);
        }
    }
}
