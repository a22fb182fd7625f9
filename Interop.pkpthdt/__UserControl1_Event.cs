// The control's events (__UserControl1) as .NET events; __UserControl1_EventProvider adds and removes
// their handlers on the control's connection point.
namespace pkpthdt
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(__UserControl1), typeof(__UserControl1_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __UserControl1_Event
    {
        event __UserControl1_TaskDblClickEventHandler TaskDblClick;
        event __UserControl1_TaskClickEventHandler TaskClick;
        event __UserControl1_GridDblClickEventHandler GridDblClick;
        event __UserControl1_GridClickEventHandler GridClick;
        event __UserControl1_MenuClickEventHandler MenuClick;
        event __UserControl1_MouseUpEventHandler MouseUp;
        event __UserControl1_RulerDblClickEventHandler RulerDblClick;
    }
}
