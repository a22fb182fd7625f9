// Stands in for CSLA's Csla.Core.IUndoableObject: n-level undo driven by the parent.
namespace Csla.Core
{
    public interface IUndoableObject
    {
        int EditLevel { get; }
        void CopyState(int parentEditLevel);
        void UndoChanges(int parentEditLevel);
        void AcceptChanges(int parentEditLevel);
    }
}
