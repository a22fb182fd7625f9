/*
 * Detail line of the railway scrap bill. It adds to the common line fields the device id, plan and
 * request references, a unique code, the purchase date, the keeper and the storage place. Setting
 * JxId also sets MachineId, so the common MachineId column saved with the bill carries the device
 * id.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备报废明细：设备(JxId)、计划、申请、唯一编码、购置日期、保管人、存放地点
    /// </summary>
    [Serializable]
    public class WXEquipmentBaoFeiInfoBiz : MachineBillLine<WXEquipmentBaoFeiInfoBiz>
    {
        private string _JxId = "";
        public string JxId
        {
            get { return _JxId; }
            // MachineId is set before JxId's change is raised, so its notification fires first;
            // setting MachineId directly leaves JxId unchanged.
            set { if (_JxId != value) { _JxId = value; MachineId = value; PropertyHasChanged("JxId"); } }
        }

        private string _PlanId = "";
        public string PlanId
        {
            get { return _PlanId; }
            set { if (_PlanId != value) { _PlanId = value; PropertyHasChanged("PlanId"); } }
        }

        private string _RequestID = "";
        public string RequestID
        {
            get { return _RequestID; }
            set { if (_RequestID != value) { _RequestID = value; PropertyHasChanged("RequestID"); } }
        }

        private string _UniqueCode = "";
        public string UniqueCode
        {
            get { return _UniqueCode; }
            set { if (_UniqueCode != value) { _UniqueCode = value; PropertyHasChanged("UniqueCode"); } }
        }

        private SmartDate _BuyDate = new SmartDate();
        public SmartDate BuyDate
        {
            get { return _BuyDate; }
            set { if (_BuyDate != value) { _BuyDate = value; PropertyHasChanged("BuyDate"); } }
        }

        private string _Keeper = "";
        public string Keeper
        {
            get { return _Keeper; }
            set { if (_Keeper != value) { _Keeper = value; PropertyHasChanged("Keeper"); } }
        }

        private string _Address = "";
        public string Address
        {
            get { return _Address; }
            set { if (_Address != value) { _Address = value; PropertyHasChanged("Address"); } }
        }
    }
}
