// The control's events (IActiveFormXEvents) as .NET events, as the interop assembly of a COM library
// gives each source interface (ActiveFormXClass names it).
namespace QueryActiveFormPrj
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveFormXEvents_Event
    {
        event IActiveFormXEvents_OnActivateEventHandler OnActivate;
        event IActiveFormXEvents_OnClickEventHandler OnClick;
        event IActiveFormXEvents_OnCreateEventHandler OnCreate;
        event IActiveFormXEvents_OnDblClickEventHandler OnDblClick;
        event IActiveFormXEvents_OnDestroyEventHandler OnDestroy;
        event IActiveFormXEvents_OnDeactivateEventHandler OnDeactivate;
        event IActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;
        event IActiveFormXEvents_OnPaintEventHandler OnPaint;
    }
}
