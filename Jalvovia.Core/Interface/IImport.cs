/*
 * Declares a parameterless Import operation that returns its result as an untyped object.
 */
namespace Jalvovia.Core.Interface
{
    public interface IImport
    {
        object Import();
    }
}
