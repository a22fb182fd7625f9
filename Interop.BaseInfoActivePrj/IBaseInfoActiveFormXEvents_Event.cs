// The control's events (IBaseInfoActiveFormXEvents) as .NET events; IBaseInfoActiveFormXEvents_EventProvider
// adds and removes their handlers on the control's connection point.
namespace BaseInfoActivePrj
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface ties these events to the source interface IBaseInfoActiveFormXEvents and
    /// names the provider class that the runtime asks to add and remove handlers. FHidden and
    /// ComVisible(false) keep this .NET-side interface out of COM views.
    /// </summary>
    [ComEventInterface(typeof(IBaseInfoActiveFormXEvents), typeof(IBaseInfoActiveFormXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBaseInfoActiveFormXEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, so a handler must fit the signature of the
        /// control's matching source method.
        /// </summary>
        event IBaseInfoActiveFormXEvents_OnActivateEventHandler OnActivate;
        event IBaseInfoActiveFormXEvents_OnClickEventHandler OnClick;
        event IBaseInfoActiveFormXEvents_OnCreateEventHandler OnCreate;
        event IBaseInfoActiveFormXEvents_OnDblClickEventHandler OnDblClick;
        event IBaseInfoActiveFormXEvents_OnDestroyEventHandler OnDestroy;
        event IBaseInfoActiveFormXEvents_OnDeactivateEventHandler OnDeactivate;
        event IBaseInfoActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;
        event IBaseInfoActiveFormXEvents_OnPaintEventHandler OnPaint;
    }
}
