/*
 * Loads the material rows of unsettled Mat_Out_GongBan bills for one issuing unit and one storage,
 * joining each row to its header for code and date.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 零星领用单材料(按领用单位、仓库)
    /// </summary>
    [Serializable]
    public class SelectMatFromInnerLimitedLoanList : Jalvovia.MatManageBiz.MatSelectQueryList<SelectMatFromInnerLimitedLoanList, InnerLoanMatQueryItem>
    {
        /// <summary>
        /// The unit name and the storage ID must both match exactly. Rows sort by bill code, then
        /// material code, and BillMatId comes from the row's OS_BillMatId column, not from its
        /// OS_ID.
        /// </summary>
        public static SelectMatFromInnerLimitedLoanList GetByUnitNameAndStorageId(string UnitName, string StorageId)
        {
            return Fetch("select s.OS_ID as Id, s.OS_LinkID as BillId, h.OS_Code as BillCode, s.OS_BillMatId as BillMatId, s.OS_BillType as BillType, h.OS_Date as InDate, s.OS_MatID as MatId, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice, s.OS_Memo as Memo from Mat_Out_GongBan_Sub s inner join Mat_Out_GongBan h on h.OS_ID=s.OS_LinkID where h.OS_UnitName=@P0 and h.OS_StorageID=@P1 and h.OS_IsBalance=0 order by h.OS_Code, s.OS_MatCode", UnitName, StorageId);
        }
    }
}
