/*
 * Declares a parameterless Export operation that reports its outcome as a boolean.
 */
namespace Jalvovia.Core.Interface
{
    public interface IExport
    {
        bool Export();
    }
}
