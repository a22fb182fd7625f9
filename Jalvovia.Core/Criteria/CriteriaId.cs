/*
 * Serializable CSLA criteria object carrying one string Id, which the constructor sets and the
 * property can later change.
 */
using System;
using System.Linq.Expressions;
using Jalvovia.Core;
using Jalvovia;

namespace Jalvovia.Core.Criteria
{
    [Serializable]
    public class CriteriaId : Csla.CriteriaBase
    {
        private string _Id;

        public CriteriaId(string Id)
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
