/*
 * Declares three read-write string properties for a bill's identifier, code and name.
 */
namespace Jalvovia.Core.Interface
{
    public interface IBillCode
    {
        string BillId { get; set; }

        string BillCode { get; set; }

        string BillName { get; set; }
    }
}
