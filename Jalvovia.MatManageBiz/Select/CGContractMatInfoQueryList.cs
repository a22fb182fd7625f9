/*
 * Returns the material lines of one contract as MatInfo items.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购合同材料
    /// </summary>
    [Serializable]
    public class CGContractMatInfoQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<CGContractMatInfoQueryList, Jalvovia.BizSelect.BaseInfo.MatInfo>
    {
        public static CGContractMatInfoQueryList GetByContractId(string ContractId)
        {
            // Matches child rows on FB_MID = @P0 and orders them by material code. Columns reach
            // MatInfo through their aliases.
            return Fetch("select c.FB_ID as Id, c.FB_MaterialCode as Code, c.FB_MaterialName as Name, c.FB_MatGuiGe as Type, c.FB_MatUnit as Units, c.FB_MatPrice as Price, c.FB_MatMemo as Memo from YWHT_CGPactChild c where c.FB_MID=@P0 order by c.FB_MaterialCode", ContractId);
        }
    }
}
