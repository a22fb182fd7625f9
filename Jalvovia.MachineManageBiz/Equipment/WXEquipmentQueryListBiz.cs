/*
 * SQL for one project's WX_EquipmentList rows with the same columns as the all-units query, sorted
 * by code alone; only @PrjID needs binding.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备查询：本项目的设备台账
    /// </summary>
    [Serializable]
    public class WXEquipmentQueryListBiz : MachineSqlQueryListBiz<WXEquipmentQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,UniqueCode,BuyDate,Keeper,Price,Address,Memo FROM WX_EquipmentList WHERE PrjID=@PrjID ORDER BY MatCode"; }
        }
    }
}
