/*
 * Lists the distinct non-empty quality values recorded for one material in Mat_RemainStore.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料的材质(规格)
    /// </summary>
    [Serializable]
    public class MatQualityQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<MatQualityQueryList, MatQualityItem>
    {
        public static MatQualityQueryList GetByMatId(string MatId)
        {
            // Each value fills Id, Code and Name alike.
            return Fetch("select distinct OS_MatQuality as Id, OS_MatQuality as Code, OS_MatQuality as Name from Mat_RemainStore where OS_MatID=@P0 and OS_MatQuality<>'' order by OS_MatQuality", MatId);
        }
    }
}
