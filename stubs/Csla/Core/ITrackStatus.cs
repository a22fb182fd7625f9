// Stands in for CSLA's Csla.Core.ITrackStatus: the state flags of a business object or list.
namespace Csla.Core
{
    public interface ITrackStatus
    {
        bool IsValid { get; }
        bool IsDirty { get; }
        bool IsNew { get; }
    }
}
