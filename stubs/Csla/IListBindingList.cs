// Stands in for the CSLA list interface through which the program switches a list's ListChanged events
// off while it loads rows ((IListBindingList)list).RaiseListChangedEvents); the CSLA lists implement it.
namespace Csla
{
    public interface IListBindingList
    {
        bool RaiseListChangedEvents { get; set; }
    }
}
