/*
 * Serializable CSLA criteria carrying a single PrjId string through the data portal; the
 * constructor stores it and the PrjId property can replace it later.
 */
using System;
using Csla;

using Microsoft.Practices.EnterpriseLibrary.Data;  

namespace Jalvovia.Core.Criteria
{
    [Serializable()]
    public class CriteriaPrjId : CriteriaBase
    {
        private string _PrjId;
        public CriteriaPrjId(string PrjId)
        {
            _PrjId = PrjId;
        }

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }
    }
}
