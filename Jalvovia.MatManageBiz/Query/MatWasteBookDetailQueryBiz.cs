/*
 * Builds a material ledger by stacking purchase-in lines labelled '收' with three kinds of issue
 * lines labelled '发'. The combined set is then filtered by project, inclusive date range and a
 * code-or-name pattern, and sorted by material code, then date, then bill code.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料流水账(收发明细)
    /// </summary>
    [Serializable]
    public class MatWasteBookDetailQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatWasteBookDetailQueryBiz, MatWastebookDetailQueryItem>
    {
        protected override string QuerySql
        {
            // Each branch supplies its own counterpart column as UnitName: the unit name for
            // purchases and GongBan issues, the loan name for Lingyong lines, and the second
            // storage name for DiaoBo lines. ContractCode is always empty text. UNION ALL keeps
            // duplicate lines, and the filter is applied once after the union, so every branch is
            // filtered the same way.
            get { return "select t.BillType as BillType, t.Code as Code, t.BizDate as BizDate, t.StorageName as StorageName, t.UnitName as UnitName, '' as ContractCode, t.MatCode as MatCode, t.MatName as MatName, t.MatType as MatType, t.MatUnits as MatUnits, t.MatQuality as MatQuality, t.Amount as Amount, t.Price as Price, t.TotalPrice as TotalPrice from (select '收' as BillType, h.OS_PrjID as PrjID, h.OS_Code as Code, h.OS_Date as BizDate, h.OS_StorageName as StorageName, h.OS_UnitName as UnitName, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID union all select '发', h.OS_PrjID, h.OS_Code, h.OS_Date, h.OS_StorageName, h.OS_UnitName, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_MatQuality, s.OS_Amount, s.OS_Price, s.OS_TotalPrice from Mat_Out_GongBan h inner join Mat_Out_GongBan_Sub s on s.OS_LinkID=h.OS_ID union all select '发', h.OS_PrjID, h.OS_Code, h.OS_Date, h.OS_StorageName, h.OS_LoanName, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_MatQuality, s.OS_Amount, s.OS_Price, s.OS_TotalPrice from Mat_Out_Lingyong h inner join Mat_Out_Lingyong_Sub s on s.OS_LinkID=h.OS_ID union all select '发', h.OS_PrjID, h.OS_Code, h.OS_Date, h.OS_StorageName, h.OS_StorageName1, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_MatQuality, s.OS_Amount, s.OS_Price, s.OS_TotalPrice from Mat_Out_OutDiaoBo h inner join Mat_Out_OutDiaoBo_Sub s on s.OS_LinkID=h.OS_ID) t where t.PrjID=@PrjId and t.BizDate between @BeginDate and @EndDate and (t.MatCode like @Filter or t.MatName like @Filter) order by t.MatCode, t.BizDate, t.Code"; }
        }
    }
}
