// Stands in for CSLA's Csla.Core.IEditableBusinessObject: an editable object that a list can hold as a child.
namespace Csla.Core
{
    public interface IEditableBusinessObject : ITrackStatus, IUndoableObject, ISavable
    {
        void DeleteChild();
        void SetParent(IParent parent);
    }
}
