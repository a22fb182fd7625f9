// The events of __UserControl1_Event, each handed to the provider's add_/remove_ method of the same name.
namespace pkpthdt
{
internal sealed partial class __UserControl1_EventProvider
{
	/// <summary>
	/// Each event is an explicit implementation of __UserControl1_Event, so it is reachable only
	/// through that interface type. Adding or removing a handler does no work here: it calls the
	/// provider's add_ or remove_ method for the same event and passes the delegate on unchanged.
	/// </summary>
	event __UserControl1_TaskDblClickEventHandler __UserControl1_Event.TaskDblClick { add { add_TaskDblClick(value); } remove { remove_TaskDblClick(value); } }
	event __UserControl1_TaskClickEventHandler __UserControl1_Event.TaskClick { add { add_TaskClick(value); } remove { remove_TaskClick(value); } }
	event __UserControl1_GridDblClickEventHandler __UserControl1_Event.GridDblClick { add { add_GridDblClick(value); } remove { remove_GridDblClick(value); } }
	event __UserControl1_GridClickEventHandler __UserControl1_Event.GridClick { add { add_GridClick(value); } remove { remove_GridClick(value); } }
	event __UserControl1_MenuClickEventHandler __UserControl1_Event.MenuClick { add { add_MenuClick(value); } remove { remove_MenuClick(value); } }
	event __UserControl1_MouseUpEventHandler __UserControl1_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
	/// <summary>
	/// RulerDblClick is the last of the seven events. A new interface event needs its own line here
	/// and its own add_/remove_ pair on the provider.
	/// </summary>
	event __UserControl1_RulerDblClickEventHandler __UserControl1_Event.RulerDblClick { add { add_RulerDblClick(value); } remove { remove_RulerDblClick(value); } }
}
}
