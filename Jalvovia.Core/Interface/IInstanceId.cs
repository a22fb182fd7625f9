/*
 * Declares a single read-write string property holding an instance identifier.
 */
namespace Jalvovia.Core.Interface
{
    public interface IInstanceId
    {
        string InstanceId { get; set; }
    }
}
