/*
 * Fills MasterDataset from the ContractTotalList stored procedure, passing only the project ID;
 * all the totals are computed inside the procedure.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同汇总：项目各类合同(业主、承包、分包、采购、租赁、其它)的主合同数、协议、变更、索赔、评审、交底数及合同额、结算、已付(万元)
    /// </summary>
    [Serializable]
    public class ContractTotalListBiz : CustomQueryListBiz<ContractTotalListBiz>
    {
        protected override void DataPortal_Fetch(ContractTotalListBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ContractTotalList");
            // PrjId is passed as it stands, without substituting an empty string for null.
            db.AddInParameter(cmd, "PrjID", DbType.String, biz.PrjId);
            MasterDataset = db.ExecuteDataSet(cmd);
        }
    }
}
