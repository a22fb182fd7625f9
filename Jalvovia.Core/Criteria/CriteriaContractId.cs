/*
 * Serializable CSLA criteria holding one string identifier, given at construction and changeable
 * through Id, for passing through the data portal.
 */
using System;
using Csla;

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class CriteriaContractId : CriteriaBase
    {
        private string _Id;

        public CriteriaContractId(string id)
        {
            _Id = id;
        }

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

    }
}
