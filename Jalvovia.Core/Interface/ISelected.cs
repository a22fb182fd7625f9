/*
 * Declares a read-write boolean selection flag named IsSelect.
 */
namespace Jalvovia.Core.Interface
{
    public interface ISelected
    {
        bool IsSelect { get; set; }
    }
}
