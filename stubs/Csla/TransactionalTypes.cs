// Stands in for CSLA's Csla.TransactionalTypes.
namespace Csla
{
    public enum TransactionalTypes
    {
        EnterpriseServices,
        TransactionScope
    }
}
