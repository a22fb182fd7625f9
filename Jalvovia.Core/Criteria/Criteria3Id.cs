/*
 * Carries three string identifiers in a serializable CSLA criteria object for data-portal calls
 * needing three keys; the constructor fills Id1 to Id3 in order, and each stays writable.
 */
using System;
using Csla;

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class Criteria3Id : CriteriaBase
    {
        private string _Id1;
        private string _Id2;
        private string _Id3;

        public Criteria3Id(string id1, string id2, string id3)
        {
            this.Id1 = id1;
            this.Id2 = id2;
            this.Id3 = id3;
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

        public string Id3
        {
            get { return _Id3; }
            set { _Id3 = value; }
        }

    }
}
