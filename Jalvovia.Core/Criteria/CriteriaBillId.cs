/*
 * Wraps a single string identifier, set by the constructor and writable afterwards, in a
 * serializable CSLA criteria object for data-portal calls.
 */
using System;
using Csla;

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class CriteriaBillId : CriteriaBase
    {
        #region ICriteria 成员
        private string _Id;

        public CriteriaBillId(string Id)
        {
            _Id = Id;
        }

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        #endregion
    }

}
