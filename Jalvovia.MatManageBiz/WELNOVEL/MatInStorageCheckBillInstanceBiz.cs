using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料验收单
    /// </summary>
    [Serializable]
    public class MatInStorageCheckBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<MatInStorageCheckBillInstanceBiz>
    {
    }
}
