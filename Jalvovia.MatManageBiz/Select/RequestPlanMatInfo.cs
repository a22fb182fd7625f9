/*
 * Exposes the inherited Amount under the name MatAmount; both names read and write one value, so
 * setting either changes the other.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 需用计划材料
    /// </summary>
    [Serializable]
    public class RequestPlanMatInfo : StorageBillMatItem
    {
        /// <summary>
        /// 计划数量
        /// </summary>
        public decimal MatAmount
        {
            get { return Amount; }
            set { Amount = value; }
        }
    }
}
