// The events that the COM class gets from IActiveFormXEvents_Event, carried by the COM object like the rest
// of the class.
namespace QueryActiveFormPrj
{
    public partial class ActiveFormXClass
    {
        public virtual extern event IActiveFormXEvents_OnActivateEventHandler OnActivate;
        public virtual extern event IActiveFormXEvents_OnClickEventHandler OnClick;
        public virtual extern event IActiveFormXEvents_OnCreateEventHandler OnCreate;
        public virtual extern event IActiveFormXEvents_OnDblClickEventHandler OnDblClick;
        public virtual extern event IActiveFormXEvents_OnDestroyEventHandler OnDestroy;
        public virtual extern event IActiveFormXEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;
        public virtual extern event IActiveFormXEvents_OnPaintEventHandler OnPaint;
    }
}
