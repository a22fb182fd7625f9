using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 领用退库单
    /// </summary>
    [Serializable]
    public class MatOutStorageInnerLoanBackBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatOutStorageInnerLoanBillInstanceBiz<MatOutStorageInnerLoanBackBillInstanceBiz>
    {
    }
}
