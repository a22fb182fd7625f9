/*
 * Lists the contract material lines of every contract in one project.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 项目的采购合同材料
    /// </summary>
    [Serializable]
    public class CGContractMatInfoQueryListEx : Jalvovia.MatManageBiz.MatSelectQueryList<CGContractMatInfoQueryListEx, CGContractMatInfo>
    {
        public static CGContractMatInfoQueryListEx GetByPrjId(string PrjId)
        {
            // The inner join drops lines that have no contract header. Ordering uses material code
            // alone, so lines of different contracts interleave and ContractCode tells them apart.
            return Fetch("select c.FB_ID as Id, p.FA_ID as ContractId, p.FA_PactNo as ContractCode, c.FB_MatID as MatId, c.FB_MaterialCode as MatCode, c.FB_MaterialName as MatName, c.FB_MatGuiGe as MatType, c.FB_MatUnit as MatUnits, c.FB_CaiZhi as MatQuality, c.FB_MatNumber as Amount, c.FB_MatPrice as Price, c.FB_MatJinE as TotalPrice, c.FB_MatMemo as Memo from YWHT_CGPactChild c inner join YWHT_CGPACT p on p.FA_ID=c.FB_MID where p.FA_PrjID=@P0 order by c.FB_MaterialCode", PrjId);
        }
    }
}
