/*
 * Lists the material lines of subcontract issue bills that share one contract, one storage and one
 * activity.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 分包领料单材料(按合同、仓库、工作部位)
    /// </summary>
    [Serializable]
    public class FenbaoBackMatSelectList : Jalvovia.MatManageBiz.MatSelectQueryList<FenbaoBackMatSelectList, FenbaoLoanMatItem>
    {
        public static FenbaoBackMatSelectList GetByContractIdAndStorageIdAndActivityId(string ContractId, string StorageId, string ActivityId)
        {
            // Keeps only bills with OS_IsBalance = 0 and lines whose amount is positive, so a line
            // with amount 0 is left out. The header date arrives as InDate.
            return Fetch("select s.OS_ID as Id, s.OS_LinkID as BillId, h.OS_Code as BillCode, s.OS_BillMatId as BillMatId, s.OS_BillType as BillType, h.OS_Date as InDate, s.OS_MatID as MatId, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice, s.OS_Memo as Memo from Mat_Out_GongBan_Sub s inner join Mat_Out_GongBan h on h.OS_ID=s.OS_LinkID where h.OS_ContractID=@P0 and h.OS_StorageID=@P1 and h.OS_ActivityId=@P2 and h.OS_IsBalance=0 and s.OS_Amount>0 order by h.OS_Code, s.OS_MatCode", ContractId, StorageId, ActivityId);
        }
    }
}
