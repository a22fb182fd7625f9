/*
 * Railway equipment scrap bill that adds an applicant and a reason to the shared bill fields. On
 * commit, after the shared save, it deletes from WX_EquipmentList the ledger row of each scrapped
 * device.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备报废：申请人、申请理由及报废的设备；提交时报废的设备移出台账 WX_EquipmentList
    /// </summary>
    [Serializable]
    public class WXEquipmentBaoFeiBiz : BaseMachineBill<WXEquipmentBaoFeiBiz, WXEquipmentBaoFeiInfoBiz>
    {
        private string _Applicant = "";
        public string Applicant
        {
            get { return _Applicant; }
            set { if (_Applicant != value) { _Applicant = value; PropertyHasChanged("Applicant"); } }
        }

        private string _Reason = "";
        public string Reason
        {
            get { return _Reason; }
            set { if (_Reason != value) { _Reason = value; PropertyHasChanged("Reason"); } }
        }

        protected override void SaveToLedger(Database db)
        {
            foreach (WXEquipmentBaoFeiInfoBiz item in SubList)
                EquipmentLedger.Remove(db, "WX_EquipmentList", item.JxId);
        }
    }
}
