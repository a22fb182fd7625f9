/*
 * SQL for all WX_EquipmentList rows meeting the raw PrjTree condition, returning unique code, buy
 * date, keeper, price and address in place of Amount, sorted by project and code.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备综合查询：本项目及下属单位的设备台账
    /// </summary>
    [Serializable]
    public class WXEquipmentQueryAllListBiz : MachineSqlQueryListBiz<WXEquipmentQueryAllListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,UniqueCode,BuyDate,Keeper,Price,Address,Memo FROM WX_EquipmentList WHERE " + PrjTree + " ORDER BY PrjName,MatCode"; }
        }
    }
}
