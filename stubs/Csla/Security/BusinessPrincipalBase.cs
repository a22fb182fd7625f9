// Stands in for CSLA's Csla.Security.BusinessPrincipalBase: a principal holding the program's own identity.
using System;
using System.Security.Principal;

namespace Csla.Security
{
    [Serializable]
    public class BusinessPrincipalBase : IPrincipal
    {
        private IIdentity _identity;

        protected BusinessPrincipalBase(IIdentity identity)
        {
            _identity = identity;
        }

        public virtual IIdentity Identity
        {
            get { return _identity; }
        }

        public virtual bool IsInRole(string role)
        {
            return false;
        }
    }
}
