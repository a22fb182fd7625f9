/*
 * Loads the machines of one lease contract from YWHT_ZLPactChild into a read-only list ordered by
 * machine number. The object passed to GetList is an instance of this list carrying ContractId,
 * and GetList hands it to GetListData. The query reads only ContractId, not PrjId.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 一份租赁合同(ContractId)的机械明细(YWHT_ZLPactChild)
    /// </summary>
    [Serializable]
    public class ZLContractMachineInfos : CustomCodeList<ZLContractMachineInfos, ZLContractMachineInfo>
    {
        public string PrjId { get; set; }

        public string ContractId { get; set; }

        public static ZLContractMachineInfos GetList(ZLContractMachineInfos param)
        {
            return GetListData(param);
        }

        protected void DataPortal_Fetch(ZLContractMachineInfos criteria)
        {
            // Change events are off and the list is writable only while rows are added; both are
            // switched back after reading.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // FB_MID holds the contract id; no project condition is applied.
            DbCommand cmd = db.GetSqlStringCommand("SELECT FB_ID,FB_MatID,FB_MachineNo,FB_MachineName,FB_Type,FB_Unit,FB_MonthTenancyFee,FB_InFactoryDate,FB_OutFactoryDate FROM YWHT_ZLPactChild WHERE FB_MID=@ContractId ORDER BY FB_MachineNo");
            db.AddInParameter(cmd, "@ContractId", DbType.String, criteria.ContractId);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    ZLContractMachineInfo info = new ZLContractMachineInfo();
                    info.Id = dr.GetString("FB_ID");
                    info.MatID = dr.GetString("FB_MatID");
                    // Machine number and name fill the inherited Code and Name.
                    info.Code = dr.GetString("FB_MachineNo");
                    info.Name = dr.GetString("FB_MachineName");
                    info.MatType = dr.GetString("FB_Type");
                    info.MatUnit = dr.GetString("FB_Unit");
                    // The monthly lease fee becomes RentFee.
                    info.RentFee = dr.GetDecimal("FB_MonthTenancyFee");
                    // Dates come in as text and are parsed by SmartDate; an empty string gives an
                    // empty date.
                    info.InDate = new SmartDate(dr.GetString("FB_InFactoryDate"));
                    info.OutDate = new SmartDate(dr.GetString("FB_OutFactoryDate"));
                    this.Add(info);
                }
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
