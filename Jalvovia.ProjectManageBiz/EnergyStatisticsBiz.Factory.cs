/*
 * Loads an energy statistics object through the CSLA data portal, then marks the fetched instance
 * saved before returning it.
 */
using Jalvovia.Core;
using Csla;
using System.Data.SqlClient;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 节能统计
    /// </summary>
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        public static EnergyStatisticsBiz GetBizData(object criteria)
        {
            EnergyStatisticsBiz returnObject = DataPortal.Fetch<EnergyStatisticsBiz>(criteria);
            // A null fetch result is returned as is, skipping the mark.
            if (returnObject != null)
                returnObject.MarkSaved(true);
            return returnObject;
        }

    }
}
