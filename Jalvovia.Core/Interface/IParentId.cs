/*
 * Declares one read-write string property named MId.
 */
namespace Jalvovia.Core.Interface
{
    public interface IParentId
    {
        string MId { get; set; }
    }
}
