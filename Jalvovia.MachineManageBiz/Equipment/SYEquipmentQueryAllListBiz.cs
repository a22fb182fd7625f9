/*
 * SQL for all SY_EquipmentList rows meeting the PrjTree condition, which is pasted in raw and so
 * must be valid SQL; rows sort by project name, then code.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备综合查询：本项目及下属单位的仪器设备台账
    /// </summary>
    [Serializable]
    public class SYEquipmentQueryAllListBiz : MachineSqlQueryListBiz<SYEquipmentQueryAllListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM SY_EquipmentList WHERE " + PrjTree + " ORDER BY PrjName,MatCode"; }
        }
    }
}
