/*
 * Holds one unit name for the unit name selection lists.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 领用单位
    /// </summary>
    [Serializable]
    public class LoanUnitNameItem : ICloneable
    {
        private string _UnitName = "";

        /// <summary>
        /// 领用单位名称
        /// </summary>
        [Jalvovia.Core.PropertyBind("领用单位名称", 100, true, 1)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        public object Clone()
        {
            // The only field is a string, so the shallow copy is fully independent of its source.
            return MemberwiseClone();
        }
    }
}
