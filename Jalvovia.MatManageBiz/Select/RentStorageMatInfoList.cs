/*
 * Lists one project's rental stock batches that belong to one rental contract and still have
 * quantity left, and records the project the list was built for.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料现存(按项目、租赁合同)
    /// </summary>
    [Serializable]
    public class RentStorageMatInfoList : Jalvovia.MatManageBiz.MatSelectQueryList<RentStorageMatInfoList, RentStroageMatInfo>
    {
        private string _PrjId = "";

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// Stock rows are joined to rental in-storage bills on OS_BillID so they can be filtered by
        /// ContractId. Rows with OS_Amount of zero or less are dropped, and each row's BillMatId is
        /// its own OS_ID. Rows are sorted by material code, then in-date, so older batches of a
        /// material come first.
        /// </summary>
        public static RentStorageMatInfoList GetByContractId(string PrjId, string ContractId)
        {
            RentStorageMatInfoList list = Fetch("select z.OS_ID as Id, z.OS_BillID as BillId, z.OS_BillCode as BillCode, z.OS_ID as BillMatId, z.OS_BillType as BillType, z.OS_InDate as InDate, z.OS_MatID as MatId, z.OS_MatCode as MatCode, z.OS_MatName as MatName, z.OS_MatType as MatType, z.OS_MatUnit as MatUnits, z.OS_MatQuality as MatQuality, z.OS_Amount as Amount, z.OS_Price as Price from Mat_RemainStore_ZZC z inner join Mat_In_RentInStorageBill b on b.ID=z.OS_BillID where z.OS_PrjID=@P0 and b.ContractId=@P1 and z.OS_Amount>0 order by z.OS_MatCode, z.OS_InDate", PrjId, ContractId);
            // Set after Fetch, so PrjId holds the argument even when no rows match.
            list.PrjId = PrjId;
            return list;
        }
    }
}
