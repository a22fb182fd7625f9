// Used by Jalvovia.CostAndPreBalanceForm's PaperListInstanceForm: the drawing delivery list (交图清单) of a project, kept as
// an instance (its code, date and memo); the form calls no member of its own.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class ProjectPaperListInstanceBiz : BaseInstanceBiz<ProjectPaperListInstanceBiz>
    {
    }
}
