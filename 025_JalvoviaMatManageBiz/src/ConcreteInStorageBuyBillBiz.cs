using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 混凝土收料单
    /// </summary>
    [Serializable]
    public class ConcreteInStorageBuyBillBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<ConcreteInStorageBuyBillBiz>
    {
    }
}
