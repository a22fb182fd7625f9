/*
 * Lists WX_EquipmentList rows for the picker and, through ExtraColumns and FetchMore, also reads
 * request id, unique code, buy date, keeper, price and address into each WXEquipmentInfo.
 */
using System;
using Csla;
using Csla.Data;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择铁路专业设备
    /// </summary>
    [Serializable]
    public class SelectWXEquipmentInfoList : SelectEquipmentInfoList<SelectWXEquipmentInfoList, WXEquipmentInfo>
    {
        protected override string Table
        {
            get { return "WX_EquipmentList"; }
        }

        protected override string ExtraColumns
        {
            get { return ",RequestID,UniqueCode,BuyDate,Keeper,Price,Address"; }
        }

        protected override void FetchMore(WXEquipmentInfo info, SafeDataReader dr)
        {
            // Copies the MatId value already read by Fetch into this type's own MatID property, so
            // both names hold the same id.
            info.MatID = info.MatId;
            info.RequestID = dr.GetString("RequestID");
            info.UniqueCode = dr.GetString("UniqueCode");
            info.BuyDate = dr.GetSmartDate("BuyDate");
            info.Keeper = dr.GetString("Keeper");
            info.Price = dr.GetDecimal("Price");
            info.Address = dr.GetString("Address");
        }
    }
}
