namespace pkpthdt
{

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
/// <summary>
/// Adapts .NET event add and remove calls to COM connection-point Advise and Unadvise on the
/// control's event source. Each registered handler gets one sink helper and one cookie, all on a
/// single IConnectionPoint. That connection point is fetched on the first add and released when the
/// last handler is removed. Every add and remove method locks this instance.
/// </summary>
internal sealed partial class __UserControl1_EventProvider : __UserControl1_Event, IDisposable
{
	// Storage for registered event handlers.
	ArrayList m_aEventSinkHelpers;
	// Storage for IConnectionPoint.
	IConnectionPoint m_ConnectionPoint;
	// Storage for IConnectionPointContainer.
	IConnectionPointContainer m_ConnectionPointContainer;

	// Init() uses the IConnectionPointContainer passed to the constructor
	// to get the IConnectionPoint interface that it stores in a private member variable.
	void  Init()
	{
		// If the control has no connection point for this IID, FindConnectionPoint throws a
		// COMException, m_ConnectionPoint stays null, and the next add tries again. Init also
		// replaces the helper list, so it must only run while no sinks are registered.
		IConnectionPoint tempConnectionPoint;
		// IID of the outgoing event interface whose connection point is requested; Advise accepts
		// only sinks that implement that interface.
		Guid IConnectionPointGuid = new Guid(0x0F4708ED, (ushort)0xF074, (ushort)0x483A, (byte)0x80, (byte)0x98, (byte)0xED, (byte)0x8F, (byte)0x0B, (byte)0xC5, (byte)0x07, (byte)0x03);
		// Initialize the temporary IConnectionPoint object through the IConnectionPointContainer.
		m_ConnectionPointContainer.FindConnectionPoint(ref IConnectionPointGuid, out tempConnectionPoint);
		// Store the IConnectionPoint in the member variable.
		m_ConnectionPoint = tempConnectionPoint as IConnectionPoint;
		// Allocate a new Arraylist with at least 1 slot for
		// an __UserControl1_SinkHelper object.
		m_aEventSinkHelpers = new ArrayList();
	}

	// add_TaskDblClick uses standard COM connection point interaction to register a handler
	// for the TaskDblClick event.
	// void TaskDblClick(ref bool Cancel)
	public void  add_TaskDblClick(__UserControl1_TaskDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Exit sits in finally so a throwing Init or Advise does not leave the provider locked;
		// the handler is then simply not registered.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_TaskDblClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			// Advise fills in the cookie. It is the only handle Unadvise accepts, so it is stored
			// on the helper before the helper is listed.
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			// Each helper carries exactly one delegate, so every add opens its own COM connection.
			// Adding the same handler twice gives two connections, and each remove drops one.
			aEvent_sinkHelper.m_TaskDblClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Unhooks the first helper whose TaskDblClick delegate equals Handler. Removing a handler that
	/// was never added, or any call after the last removal, does nothing.
	/// </summary>
	public void  remove_TaskDblClick(__UserControl1_TaskDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			// Null before the first add and again after the last removal.
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					// Delegate Equals compares target and method, so a new delegate over the same
					// method and object still matches. Helpers registered for other events hold
					// null here and are skipped.
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_TaskDblClickDelegate != null && aEvent_sinkHelper.m_TaskDblClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							// The list is now empty, because nSinkCount was 1 before RemoveAt.
							// Clearing both fields makes the next add run Init again for a fresh
							// connection point; the container is kept.
							m_aEventSinkHelpers = null;
						}
						// Required: RemoveAt has shifted the later entries and nSinkCount is
						// stale, so the loop must not go on.
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_TaskClick uses standard COM connection point interaction to register a handler
	// for the TaskClick event.
	// void TaskClick(int Task, ref bool Cancel)
	public void  add_TaskClick(__UserControl1_TaskClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the TaskClick delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_TaskClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_TaskClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the TaskClick delegate.
	/// </summary>
	public void  remove_TaskClick(__UserControl1_TaskClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_TaskClickDelegate != null && aEvent_sinkHelper.m_TaskClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_GridDblClick uses standard COM connection point interaction to register a handler
	// for the GridDblClick event.
	// void GridDblClick(int Col, int Row, ref bool Cancel)
	public void  add_GridDblClick(__UserControl1_GridDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the GridDblClick delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_GridDblClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_GridDblClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the GridDblClick delegate.
	/// </summary>
	public void  remove_GridDblClick(__UserControl1_GridDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_GridDblClickDelegate != null && aEvent_sinkHelper.m_GridDblClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_GridClick uses standard COM connection point interaction to register a handler
	// for the GridClick event.
	// void GridClick(int Col, int Row, ref bool Cancel)
	public void  add_GridClick(__UserControl1_GridClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the GridClick delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_GridClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_GridClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the GridClick delegate.
	/// </summary>
	public void  remove_GridClick(__UserControl1_GridClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_GridClickDelegate != null && aEvent_sinkHelper.m_GridClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_MenuClick uses standard COM connection point interaction to register a handler
	// for the MenuClick event.
	// void MenuClick(int Col, int Row, int Type)
	public void  add_MenuClick(__UserControl1_MenuClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the MenuClick delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_MenuClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_MenuClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the MenuClick delegate.
	/// </summary>
	public void  remove_MenuClick(__UserControl1_MenuClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_MenuClickDelegate != null && aEvent_sinkHelper.m_MenuClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_MouseUp uses standard COM connection point interaction to register a handler
	// for the MouseUp event.
	// void MouseUp(int Button, int Shift, int x, int y)
	public void  add_MouseUp(__UserControl1_MouseUpEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the MouseUp delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_MouseUpEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_MouseUpDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the MouseUp delegate.
	/// </summary>
	public void  remove_MouseUp(__UserControl1_MouseUpEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_MouseUpDelegate != null && aEvent_sinkHelper.m_MouseUpDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	// add_RulerDblClick uses standard COM connection point interaction to register a handler
	// for the RulerDblClick event.
	// void RulerDblClick(int Index, int Flag)
	public void  add_RulerDblClick(__UserControl1_RulerDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		// Same steps and rules as add_TaskDblClick, storing the RulerDblClick delegate instead.
		try
		{
			// If this is the first time an event handler has been registered,
			// Initialize the event provider.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Allocate a new event sink helper and externally set the
			// __UserControl1_RulerDblClickEventHandler delegate on it.
			__UserControl1_SinkHelper aEvent_sinkHelper = new __UserControl1_SinkHelper();
			int nSinkHelperCookie = 0;
			// Register it as a sink on the IConnectionPoint.
			m_ConnectionPoint.Advise(aEvent_sinkHelper, out nSinkHelperCookie);
			aEvent_sinkHelper.m_dwCookie = nSinkHelperCookie;
			aEvent_sinkHelper.m_RulerDblClickDelegate = Handler;
			// Stick the helper in the delegate array.
			m_aEventSinkHelpers.Add(aEvent_sinkHelper);
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}

	/// <summary>
	/// Same search and cleanup rules as remove_TaskDblClick, matching on the RulerDblClick
	/// delegate.
	/// </summary>
	public void  remove_RulerDblClick(__UserControl1_RulerDblClickEventHandler Handler)
	{
		// Serialize access to the event provider.
		Monitor.Enter((object)this);
		try
		{
			if (m_aEventSinkHelpers != null)
			{
				// Search for the matching delegate.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int nCur = 0; nCur < nSinkCount; nCur++)
				{
					__UserControl1_SinkHelper aEvent_sinkHelper = m_aEventSinkHelpers[nCur] as __UserControl1_SinkHelper;
					// If the match is found, unhook the event.
					if (aEvent_sinkHelper.m_RulerDblClickDelegate != null && aEvent_sinkHelper.m_RulerDblClickDelegate.Equals(Handler))
					{
						// Remove the helper from the delegates array.
						m_aEventSinkHelpers.RemoveAt(nCur);
						// Unadvise the connection point.
						m_ConnectionPoint.Unadvise(aEvent_sinkHelper.m_dwCookie);
						// Perform we cleanup if the delegate array is empty.
						if (nSinkCount == 1)
						{
							// Release the IConnectionPoint.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Reset member variables.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}

				}

			}
		}
		finally
		{
			Monitor.Exit((object)this);
		}
	}


	// Constructor.
	public __UserControl1_EventProvider(object pUnk)
	{
		// The cast throws InvalidCastException if pUnk does not implement
		// IConnectionPointContainer. No connection is made until the first add.
		m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
	}

	// Runs the finalizer's cleanup now and skips it later.
	public void Dispose()
	{
		// C# cannot call a finalizer directly, so it is looked up by name and invoked through
		// reflection. Anything it throws arrives wrapped in a TargetInvocationException, and
		// SuppressFinalize is then skipped.
		typeof(__UserControl1_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		// Keeps the collector from running the same cleanup a second time.
		GC.SuppressFinalize(this);
	}

}
}
