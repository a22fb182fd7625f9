/*
 * A serializable CSLA criteria object carrying a single string Id, which the constructor sets and
 * which stays writable afterwards.
 */
using System;

namespace Jalvovia.CostAndPreBalanceBiz.Criteria
{
    [Serializable]
    public class CriteriaBudgetId : Csla.CriteriaBase
    {
        private string _Id;

        public CriteriaBudgetId(string Id)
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
