/*
 * SQL for all JC_EquipmentList rows meeting the PrjTree condition, which is pasted in raw and so
 * must be valid SQL; rows sort by project name, then code.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备综合查询：本项目及下属单位的检测设备台账
    /// </summary>
    [Serializable]
    public class JCEquipmentQueryAllListBiz : MachineSqlQueryListBiz<JCEquipmentQueryAllListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM JC_EquipmentList WHERE " + PrjTree + " ORDER BY PrjName,MatCode"; }
        }
    }
}
