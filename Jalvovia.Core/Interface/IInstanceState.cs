/*
 * Holds commit and saved flags; IsSaved has no setter, so callers use MarkSaved.
 */
namespace Jalvovia.Core.Interface
{
    public interface IInstanceState
    {
        bool IsCommited { get; set; }

        bool IsSaved { get; }

        void MarkCommited();

        void MarkCommited(bool value);

        void MarkSaved(bool value);
    }
}
