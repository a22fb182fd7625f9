// Stands in for CSLA's Csla.TransactionalAttribute: the data portal runs the marked method in a transaction. The
// portal runs in process, so either kind (EnterpriseServices or TransactionScope) is a System.Transactions scope.
using System;

namespace Csla
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TransactionalAttribute : Attribute
    {
        public TransactionalAttribute(TransactionalTypes transactionType)
        {
        }
    }
}
