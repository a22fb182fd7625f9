// The events of IBaseInfoActiveFormXEvents_Event, each handed to the provider's add_/remove_ method of the
// same name.
namespace BaseInfoActivePrj
{
    internal sealed partial class IBaseInfoActiveFormXEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so these events are reached only through
        /// IBaseInfoActiveFormXEvents_Event, the way the runtime uses the provider. Each accessor
        /// hands the delegate unchanged to the add_ or remove_ method with the event's name.
        /// </summary>
        event IBaseInfoActiveFormXEvents_OnActivateEventHandler IBaseInfoActiveFormXEvents_Event.OnActivate { add { add_OnActivate(value); } remove { remove_OnActivate(value); } }
        event IBaseInfoActiveFormXEvents_OnClickEventHandler IBaseInfoActiveFormXEvents_Event.OnClick { add { add_OnClick(value); } remove { remove_OnClick(value); } }
        event IBaseInfoActiveFormXEvents_OnCreateEventHandler IBaseInfoActiveFormXEvents_Event.OnCreate { add { add_OnCreate(value); } remove { remove_OnCreate(value); } }
        event IBaseInfoActiveFormXEvents_OnDblClickEventHandler IBaseInfoActiveFormXEvents_Event.OnDblClick { add { add_OnDblClick(value); } remove { remove_OnDblClick(value); } }
        event IBaseInfoActiveFormXEvents_OnDestroyEventHandler IBaseInfoActiveFormXEvents_Event.OnDestroy { add { add_OnDestroy(value); } remove { remove_OnDestroy(value); } }
        event IBaseInfoActiveFormXEvents_OnDeactivateEventHandler IBaseInfoActiveFormXEvents_Event.OnDeactivate { add { add_OnDeactivate(value); } remove { remove_OnDeactivate(value); } }
        /// <summary>
        /// The same forwarding as the others, with the key press delegate type.
        /// </summary>
        event IBaseInfoActiveFormXEvents_OnKeyPressEventHandler IBaseInfoActiveFormXEvents_Event.OnKeyPress { add { add_OnKeyPress(value); } remove { remove_OnKeyPress(value); } }
        /// <summary>
        /// Every event of the interface needs such an entry, since an interface event left
        /// unimplemented would not compile.
        /// </summary>
        event IBaseInfoActiveFormXEvents_OnPaintEventHandler IBaseInfoActiveFormXEvents_Event.OnPaint { add { add_OnPaint(value); } remove { remove_OnPaint(value); } }
    }
}
