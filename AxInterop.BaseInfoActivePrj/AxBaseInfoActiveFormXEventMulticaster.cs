/*
 * Relays a COM event interface to its wrapper control, so .NET code can handle the control's
 * events. Each interface method wraps its data in an event-argument object and calls the parent's
 * matching Raise method, passing the parent as sender. The parent is set once at construction and
 * used by every call.
 */
namespace AxBaseInfoActivePrj
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;


	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, not a generated
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBaseInfoActiveFormXEventMulticaster : BaseInfoActivePrj.IBaseInfoActiveFormXEvents
	{
		/// <summary>
		/// Every handler dereferences this, so a null parent throws on the first event.
		/// </summary>
		private AxBaseInfoActiveFormX parent;

		public AxBaseInfoActiveFormXEventMulticaster(AxBaseInfoActiveFormX parent)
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
			IBaseInfoActiveFormXEvents_OnKeyPressEvent eventArgs = new IBaseInfoActiveFormXEvents_OnKeyPressEvent(key);
			this.parent.RaiseOnOnKeyPress(this.parent, eventArgs);
			// Handlers may change eventArgs.key; copying it back through the ref parameter returns
			// that change to the COM caller, so a handler setting 0 hands back 0.
			key = eventArgs.key;
		}

		public virtual void OnPaint()
		{
			EventArgs eventArgs = new EventArgs();
			this.parent.RaiseOnOnPaint(this.parent, eventArgs);
		}
	}
}
