// Stands in for CSLA's Csla.CriteriaBase: base of criteria objects passed to the data portal.
using System;

namespace Csla
{
    [Serializable]
    public abstract class CriteriaBase
    {
        protected CriteriaBase()
        {
        }

        /// <summary>The business object type the criteria are for, when the criteria say so.</summary>
        internal virtual Type ObjectType
        {
            get { return null; }
        }
    }
}
