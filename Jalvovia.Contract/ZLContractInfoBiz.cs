/*
 * Adds nothing beyond a public parameterless constructor; all other behavior comes from
 * CustomZLContractInfoBiz.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using System.Data.SqlClient;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ZLContractInfoBiz : CustomZLContractInfoBiz<ZLContractInfoBiz>
    {
        public ZLContractInfoBiz()
        { }
    }
}
