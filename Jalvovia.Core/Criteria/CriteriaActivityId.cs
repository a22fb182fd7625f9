/*
 * Wraps one string identifier in a serializable CSLA criteria object so it can be passed through
 * the data portal.
 */
using System;
using Csla;

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class CriteriaActivityId : CriteriaBase
    {

        private string _Id;

        public CriteriaActivityId(string Id)
        {
            _Id = Id;
        }

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

    }

}
