/*
 * Pick-list row that carries, besides the inherited fields, seven extra values which
 * SelectWXEquipmentInfoList fills from WX_EquipmentList in its FetchMore; BuyDate is a CSLA
 * SmartDate.
 */
using System;
using Csla;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备(供选择)：台账行加计划(MatID)、申请、唯一编码、购置日期、保管人、单价、存放地点
    /// </summary>
    [Serializable]
    public class WXEquipmentInfo : MachineInfo
    {
        public string MatID { get; set; }
        public string RequestID { get; set; }
        public string UniqueCode { get; set; }
        public SmartDate BuyDate { get; set; }
        public string Keeper { get; set; }
        public decimal Price { get; set; }
        public string Address { get; set; }
    }
}
