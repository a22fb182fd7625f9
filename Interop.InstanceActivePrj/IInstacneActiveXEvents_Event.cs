// The control's events (IInstacneActiveXEvents) as .NET events, as the interop assembly of a COM library
// gives each source interface (InstacneActiveXClass names it).
namespace InstanceActivePrj
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IInstacneActiveXEvents_Event
    {
        event IInstacneActiveXEvents_OnActivateEventHandler OnActivate;
        event IInstacneActiveXEvents_OnClickEventHandler OnClick;
        event IInstacneActiveXEvents_OnCreateEventHandler OnCreate;
        event IInstacneActiveXEvents_OnDblClickEventHandler OnDblClick;
        event IInstacneActiveXEvents_OnDestroyEventHandler OnDestroy;
        event IInstacneActiveXEvents_OnDeactivateEventHandler OnDeactivate;
        event IInstacneActiveXEvents_OnKeyPressEventHandler OnKeyPress;
        event IInstacneActiveXEvents_OnPaintEventHandler OnPaint;
    }
}
