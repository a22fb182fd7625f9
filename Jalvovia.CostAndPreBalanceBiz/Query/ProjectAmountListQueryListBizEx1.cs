// Used by Jalvovia.CostAndPreBalanceForm's SelectReCalmountListDlgForm: the bill items of one unit project of a drawing-quantity
// file, as the dialog lists and filters them.
using System;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable()]
    public class ProjectAmountListQueryListBizEx1 : BusinessListBase<ProjectAmountListQueryListBizEx1, ProjectAmountItem1>
    {
    }
}
