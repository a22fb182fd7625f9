// Receives the control's IInstacneActiveXEvents through the connection that AxInstacneActiveX.CreateSink
// makes, and raises each as the wrapper's event, with the wrapper as sender.
namespace AxInstanceActivePrj
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM reaches this object only
	/// through IInstacneActiveXEvents, the interface the connection point expects.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxInstacneActiveXEventMulticaster : InstanceActivePrj.IInstacneActiveXEvents
	{
		/// <summary>
		/// Every handler forwards to this wrapper and passes it as sender. It is set once in the
		/// constructor and never checked for null, so a null parent makes the first event throw
		/// NullReferenceException.
		/// </summary>
		private AxInstacneActiveX parent;

		public AxInstacneActiveXEventMulticaster(AxInstacneActiveX parent)
		{
			this.parent = parent;
		}

		public virtual void OnActivate()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnActivate(this.parent, eventArgs);
		}

		public virtual void OnClick()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnClick(this.parent, eventArgs);
		}

		public virtual void OnCreate()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnCreate(this.parent, eventArgs);
		}

		public virtual void OnDblClick()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnDblClick(this.parent, eventArgs);
		}

		public virtual void OnDestroy()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnDestroy(this.parent, eventArgs);
		}

		public virtual void OnDeactivate()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnDeactivate(this.parent, eventArgs);
		}

		public virtual void OnKeyPress(ref short key)
		{
			// Handlers cannot receive the control's ref short directly, so the key is copied into
			// a mutable argument object they can change.
			IInstacneActiveXEvents_OnKeyPressEvent eventArgs = new IInstacneActiveXEvents_OnKeyPressEvent(key);
			this.parent.RaiseOnOnKeyPress(this.parent, eventArgs);
			// The key that the handlers leave goes back to the control.
			key = eventArgs.key;
		}

		public virtual void OnPaint()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnPaint(this.parent, eventArgs);
		}
	}
}
