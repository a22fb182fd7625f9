/*
 * Bridges .NET event subscriptions to a COM object's connection point for eight form events:
 * activate, click, create, double-click, destroy, deactivate, key press and paint. The constructor
 * stores the COM object as a connection point container, and the first add_ call looks up the
 * connection point lazily through Init. Every add_ method advises a new sink helper that carries
 * one delegate and its cookie, and appends it to a list shared by all event kinds. Each remove_
 * method finds the first helper holding an equal delegate and unadvises it; when that helper was
 * the last one, it releases the connection point so the next add_ starts over. All add_ and
 * remove_ calls lock on the instance, so subscriptions made from different threads are serialized.
 */
namespace BaseInfoActivePrj {
	using System.Threading;
	
	
	internal sealed partial class IBaseInfoActiveFormXEvents_EventProvider : IBaseInfoActiveFormXEvents_Event, System.IDisposable {
		
		// Methods
		public IBaseInfoActiveFormXEvents_EventProvider(object container) {
			// Only the container is kept here; no connection point is looked up until the first
			// handler is added. The cast fails at construction if the object does not expose
			// IConnectionPointContainer, rather than at the first subscription.
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}
		
		/// <summary>
		/// Looks up the connection point for the event interface identified by the GUID below and
		/// starts an empty helper list. The add_ methods call it only while holding the lock and
		/// only when m_ConnectionPoint is null, which is also the state after the last handler has
		/// been removed.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			System.Guid tempGuid = new System.Guid(new byte[] {48, 218, 70, 82, 65, 208, 240, 75, 161, 3, 169, 121, 101, 223, 64, 100});
			// A failed lookup surfaces as an exception before m_ConnectionPoint is assigned, so
			// the field stays null and the next add_ call runs Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
			// The list is created together with the connection point and cleared together with it
			// in the remove_ methods, so the two fields are either both null or both set.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Each subscription gets its own sink object and its own advise cookie. Adding the same
		/// delegate twice creates two helpers and two connections, and each one needs a separate
		/// remove_ call.
		/// </summary>
		public void add_OnActivate(IBaseInfoActiveFormXEvents_OnActivateEventHandler _Delegate) {
			// Locking on the instance serializes every add_ and remove_ call, so the lazy Init and
			// the list updates cannot interleave between threads.
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				// Advise runs before the helper is stored. If it throws, nothing is added to the
				// list, and the finally block still releases the lock.
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				// Unadvise accepts only this cookie, so it is kept on the helper for the matching
				// remove_ call.
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnActivateDelegate = _Delegate;
				// All eight events share this list; a helper is told apart only by which delegate
				// field the add_ method assigned.
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the first helper whose activate delegate equals the given one, using delegate
		/// equality (same target and method) rather than reference identity. Nothing happens if no
		/// handler was ever added, if all handlers were already removed, or if no helper matches.
		/// </summary>
		public void remove_OnActivate(IBaseInfoActiveFormXEvents_OnActivateEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					// The count is read before any removal, and the loop breaks right after
					// removing, so indexes shifted by RemoveAt are never visited.
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						// Helpers added for other events never had this field assigned by their
						// add_ method, so the null check skips them.
						if ((tempSinkHelper.m_OnActivateDelegate != null)) {
							if ((tempSinkHelper.m_OnActivateDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								// numEventSinkHelpers is the count from before RemoveAt, so a
								// value above 1 means at least one helper, for any event, is still
								// connected. With 3 helpers, removing one leaves 2 and the
								// connection point is kept. With 1 helper, the list becomes empty
								// and the release below runs.
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								// Nulling both fields returns the provider to its starting state,
								// so the next add_ of any event runs Init again.
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Initializes lazily, then advises a new helper whose only assigned delegate is the click
		/// handler.
		/// </summary>
		public void add_OnClick(IBaseInfoActiveFormXEvents_OnClickEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				// Each Advise opens a separate connection on the same connection point, so the
				// source object holds one sink per subscribed handler.
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnClickDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Matches only on the click field. A delegate that was added for a different event is not
		/// found here, even if it is equal.
		/// </summary>
		public void remove_OnClick(IBaseInfoActiveFormXEvents_OnClickEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnClickDelegate != null)) {
							if ((tempSinkHelper.m_OnClickDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								// Breaking here keeps the connection point alive while other
								// helpers remain, for example a paint helper after the last click
								// helper is gone.
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same sequence as the other add_ methods, with the create slot filled. The connection
		/// point lookup happens only if no handler of any kind is currently registered.
		/// </summary>
		public void add_OnCreate(IBaseInfoActiveFormXEvents_OnCreateEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnCreateDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes at most one create helper per call; a delegate added twice needs two calls.
		/// </summary>
		public void remove_OnCreate(IBaseInfoActiveFormXEvents_OnCreateEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnCreateDelegate != null)) {
							if ((tempSinkHelper.m_OnCreateDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								// The helper is already out of the list when Unadvise runs. If
								// Unadvise throws, the lock is still released, but the helper is
								// not put back.
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the double-click handler on a new helper after advising it. The cookie and the
		/// delegate always live on the same helper object.
		/// </summary>
		public void add_OnDblClick(IBaseInfoActiveFormXEvents_OnDblClickEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnDblClickDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Walks the shared list in insertion order, so the earliest matching double-click helper
		/// is the one removed.
		/// </summary>
		public void remove_OnDblClick(IBaseInfoActiveFormXEvents_OnDblClickEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnDblClickDelegate != null)) {
							if ((tempSinkHelper.m_OnDblClickDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Registers a destroy handler through its own connection; handlers for other events are
		/// unaffected.
		/// </summary>
		public void add_OnDestroy(IBaseInfoActiveFormXEvents_OnDestroyEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnDestroyDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Unsubscribes one destroy handler. Calling it after the connection point has been
		/// released finds a null list and returns without doing anything.
		/// </summary>
		public void remove_OnDestroy(IBaseInfoActiveFormXEvents_OnDestroyEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnDestroyDelegate != null)) {
							if ((tempSinkHelper.m_OnDestroyDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Adds a deactivate handler through a new helper. The list append happens only after
		/// Advise has returned a cookie.
		/// </summary>
		public void add_OnDeactivate(IBaseInfoActiveFormXEvents_OnDeactivateEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnDeactivateDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Uses the same matching and release rules as the other remove_ methods, applied to the
		/// deactivate field.
		/// </summary>
		public void remove_OnDeactivate(IBaseInfoActiveFormXEvents_OnDeactivateEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnDeactivateDelegate != null)) {
							if ((tempSinkHelper.m_OnDeactivateDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Registers a key press handler. Re-entering the lock from the same thread is allowed
		/// because Monitor locks are reentrant.
		/// </summary>
		public void add_OnKeyPress(IBaseInfoActiveFormXEvents_OnKeyPressEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnKeyPressDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the first key press helper with an equal delegate; a null argument never
		/// matches, because only non-null fields are compared.
		/// </summary>
		public void remove_OnKeyPress(IBaseInfoActiveFormXEvents_OnKeyPressEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnKeyPressDelegate != null)) {
							if ((tempSinkHelper.m_OnKeyPressDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Adds a paint handler through a separate sink helper, sharing the single connection point
		/// with all other events.
		/// </summary>
		public void add_OnPaint(IBaseInfoActiveFormXEvents_OnPaintEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = new IBaseInfoActiveFormXEvents_SinkHelper();
				int tempCookie = 0;
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnPaintDelegate = _Delegate;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes one paint helper. When it is the last helper of any kind, the COM connection
		/// point reference is released.
		/// </summary>
		public void remove_OnPaint(IBaseInfoActiveFormXEvents_OnPaintEventHandler _Delegate) {
			Monitor.Enter(this);
			try {
				if ((this.m_aEventSinkHelpers != null)) {
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					int index = 0;
					for (
					; (index < numEventSinkHelpers); 
						index = (index + 1)) {
						IBaseInfoActiveFormXEvents_SinkHelper tempSinkHelper = ((IBaseInfoActiveFormXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						if ((tempSinkHelper.m_OnPaintDelegate != null)) {
							if ((tempSinkHelper.m_OnPaintDelegate.Equals(_Delegate) == true)) {
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
								if ((numEventSinkHelpers > 1)) {
									break;
								}
								// If list is empty, then release connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Runs the instance's non-public Finalize method, found through reflection, so its cleanup
		/// happens now. It then suppresses finalization so the garbage collector does not run it a
		/// second time.
		/// </summary>
		public void Dispose() {
			typeof(IBaseInfoActiveFormXEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		
		// Fields
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Holds one sink helper per live subscription across all eight events. It is null before
		/// the first add_ call and again after the last remove_ call.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Obtained lazily by Init and released when the helper list empties. A null value tells
		/// the add_ methods to look it up again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
