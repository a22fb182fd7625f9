/*
 * Carries two string identifiers in a serializable CSLA criteria object so a data-portal call
 * receives both keys together; both stay writable after construction.
 */
using System;
using Csla;

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class Criteria2ID : CriteriaBase
    {
        private string _Id1;
        private string _Id2;

        public Criteria2ID(string id1, string id2)
        {
            this.Id1 = id1;
            this.Id2 = id2;
        }

        public string Id1
        {
            get { return _Id1; }
            set { _Id1 = value; }
        }

        public string Id2
        {
            get { return _Id2; }
            set { _Id2 = value; }
        }
    }
}
