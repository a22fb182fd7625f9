/*
 * Sums outgoing material per material code for a project and date range across five issue sources:
 * Mat_Out_GongBan, Mat_Out_Lingyong, Mat_Out_OutDiaoBo, Mat_Out_JGJMaterial and
 * Mat_Out_StorageCheck. Each source is a header joined to its _Sub lines.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 月度材料出库汇总
    /// </summary>
    [Serializable]
    public class MaMonthOutStorageTotalQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MaMonthOutStorageTotalQueryBiz, OutStorageTotalMatQueryItem>
    {
        protected override string QuerySql
        {
            get { return "select t.MatCode as MatCode, max(t.MatName) as MatName, max(t.MatType) as MatType, max(t.MatUnit) as MatUnits, sum(t.Amount) as Amount, sum(t.TotalPrice) as TotalPrice from (select h.OS_PrjID as PrjID, h.OS_Date as BizDate, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnit, s.OS_Amount as Amount, s.OS_TotalPrice as TotalPrice from Mat_Out_GongBan h inner join Mat_Out_GongBan_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_Lingyong h inner join Mat_Out_Lingyong_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_OutDiaoBo h inner join Mat_Out_OutDiaoBo_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_JGJMaterial h inner join Mat_Out_JGJMaterial_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_StorageCheck h inner join Mat_Out_StorageCheck_Sub s on s.OS_LinkID=h.OS_ID) t where t.PrjID=@PrjId and t.BizDate between @BeginDate and @EndDate and (t.MatCode like @Filter or t.MatName like @Filter) group by t.MatCode order by t.MatCode"; }
        }
    }
}
