/*
 * Declares read-write string properties for a contract's code, identifier and name.
 */
namespace Jalvovia.Core.Interface
{
    public interface IContract
    {
        string ContractCode { get; set; }

        string ContractId { get; set; }

        string ContractName { get; set; }
    }
}
