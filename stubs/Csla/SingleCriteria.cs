// Stands in for CSLA's Csla.SingleCriteria<B, C>: one criteria value for business object type B.
using System;

namespace Csla
{
    [Serializable]
    public class SingleCriteria<B, C> : CriteriaBase
    {
        private C _value;

        public SingleCriteria(C value)
        {
            _value = value;
        }

        public C Value
        {
            get { return _value; }
        }

        internal override Type ObjectType
        {
            get { return typeof(B); }
        }
    }
}
