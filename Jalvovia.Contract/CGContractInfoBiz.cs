/*
 * Concrete, serializable business type inheriting all behavior from CustomCGContractInfoBiz.
 */
using System;
using Jalvovia.Core;
using Jalvovia.BizSelect;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class CGContractInfoBiz : CustomCGContractInfoBiz<CGContractInfoBiz>
    {
    }
}
