/*
 * Declares the managed side of a COM control, in three parts: a dual interface for calling the
 * control, a dispatch interface the control calls back through to raise its eight events, and a
 * class bound to the control's CLSID. Outgoing calls go through the extern members of
 * InstacneActiveXClass, and the runtime forwards each one to the COM object by the matching
 * interface entry. Incoming event calls land on IInstacneActiveXEvents_SinkHelper, whose methods
 * each check their own public delegate field and invoke it if it is set. The sink's only state is
 * those delegate fields and m_dwCookie, and nothing reaches a handler until the matching field is
 * assigned.
 */
namespace InstanceActivePrj
{


    /// <summary>
    /// Handler type for OnActivate (DISPID 201). ComVisible(false) keeps the delegate type itself
    /// from being exposed to COM, so the control reaches handlers only through the sink's methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnActivateEventHandler();
  
    /// <summary>
    /// Handler type for OnClick (DISPID 202), with no arguments and no result, like every handler
    /// here except key press.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnClickEventHandler();
  
    /// <summary>
    /// Handler type for OnCreate, raised with DISPID 203.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnCreateEventHandler();
  
    /// <summary>
    /// Handler type for OnDblClick, raised with DISPID 204.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnDblClickEventHandler();
  
    /// <summary>
    /// Handler type for OnDeactivate, raised with DISPID 206 even though it is declared before the
    /// destroy handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnDeactivateEventHandler();
  
    /// <summary>
    /// Handler type for OnDestroy, raised with DISPID 205.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnDestroyEventHandler();
  
    /// <summary>
    /// Handler type for OnKeyPress (DISPID 207). The key is passed by reference and marked In and
    /// Out, so a handler can both read it and replace it, and the replacement goes back to the
    /// control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnKeyPressEventHandler([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Key);
  
    /// <summary>
    /// Handler type for OnPaint, raised with DISPID 208.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IInstacneActiveXEvents_OnPaintEventHandler();

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    [global::System.Runtime.InteropServices.GuidAttribute("2956EC56-A724-468B-88FF-04951917B3D7")]
    public partial interface IInstacneActiveX
    {
        /// <summary>
        /// The interface has no InterfaceType attribute, so it defaults to dual, and TypeLibType
        /// 4160 is FDual plus FDispatchable. Early-bound calls go through vtable slots in
        /// declaration order, so reordering or inserting members shifts every later slot. get_Font
        /// reads the stock font property (DISPID -512) as an OLE font dispatch interface, and
        /// SpecialName marks it as a property accessor.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        stdole.IFontDisp get_Font();
        
        /// <summary>
        /// By-value put of the same font property. It shares DISPID -512 with get_Font and
        /// set_Font, and late-bound callers tell the three apart by invoke kind (get, put, putref),
        /// not by id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void let_Font([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// By-reference put (putref) of the font, passing the interface pointer by ref. It is a
        /// separate vtable entry from let_Font, so both must stay in this order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Font([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Id is marshaled as a BSTR. Without PreserveSig, a failing HRESULT from the control
        /// surfaces as an exception, and the int is the method's retval, whose meaning the control
        /// decides.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ModifyInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Same shape as ModifyInstance: a BSTR id in, an int retval out, and failures raised as
        /// exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Takes no id, unlike its neighbours, and returns the control's int retval.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewInstance();
        
        /// <summary>
        /// BSTR id in, int retval out. DISPID 226 ends the first run of ids before the gap up to
        /// Save.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ViewInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// The DISPIDs need not be consecutive (227 to 232 and 234 to 235 are absent). Vtable calls
        /// ignore them, and only late-bound callers use them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(233)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Takes no argument and returns the control's int retval.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(236)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CommitInstance();
        
        /// <summary>
        /// BSTR id in, int retval out, at DISPID 237.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(237)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ServerCommit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// BSTR id in, int retval out. This is the last vtable entry, so any new member added after
        /// it takes the next slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ServerFlowCancel([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means the control raises events through IDispatch::Invoke using the
    /// DISPIDs below, so the ids, not the declaration order, must match the control's event
    /// numbers. TypeLibType 4096 is FDispatchable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("5AF92CAC-5C2F-4717-9F3B-767CBE8C0EA5")]
    public interface IInstacneActiveXEvents
    {
        /// <summary>
        /// Event 201, answered by the sink's OnActivate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnActivate();
            
        /// <summary>
        /// Event 202, answered by the sink's OnClick.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnClick();
            
        /// <summary>
        /// Event 203, answered by the sink's OnCreate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnCreate();
            
        /// <summary>
        /// Event 204, answered by the sink's OnDblClick.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnDblClick();
            
        /// <summary>
        /// Event 205, answered by the sink's OnDestroy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnDestroy();
            
        /// <summary>
        /// Event 206, answered by the sink's OnDeactivate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnDeactivate();
            
        /// <summary>
        /// Event 207. Because the short is In and Out by ref, whatever value the sink leaves in the
        /// parameter is marshaled back to the control after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnKeyPress([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Key);
            
        /// <summary>
        /// Event 208, the highest event id, answered by the sink's OnPaint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnPaint();
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("InstanceActivePrj.IInstacneActiveXEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)34)]
    [global::System.Runtime.InteropServices.GuidAttribute("08296DC1-C959-4257-90EC-81B298105EF4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public partial class InstacneActiveXClass : IInstacneActiveX, InstacneActiveX, IInstacneActiveXEvents_Event
    {
        
        /// <summary>
        /// The class is ComImport, and its Guid is the CLSID used to create the COM object.
        /// ComSourceInterfaces names IInstacneActiveXEvents as the event source, in a
        /// null-separated list ended by two nulls. TypeLibType 34 is FCanCreate plus FControl, and
        /// ClassInterface 0 is None, so the class exposes no interface of its own. Each member is
        /// extern with InternalCall and has no body, so the runtime forwards the call to the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern stdole.IFontDisp get_Font();
        
        /// <summary>
        /// Repeats the interface's DISPID and marshaling attributes so that calling through the
        /// class matches the interface entry exactly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// Forwards the by-reference font put; the caller's variable is passed through by ref.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Forwards to the control's ModifyInstance, and an error HRESULT comes back as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ModifyInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Forwards to the control's DeleteInstance with the id as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DeleteInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Forwards to the control's NewInstance with no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int NewInstance();
        
        /// <summary>
        /// Forwards to the control's ViewInstance with the id as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ViewInstance([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Forwards Save and returns nothing to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(233)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        /// <summary>
        /// Forwards CommitInstance and returns the control's int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(236)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CommitInstance();
        
        /// <summary>
        /// Forwards ServerCommit with the id as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(237)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ServerCommit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// Forwards ServerFlowCancel with the id as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ServerFlowCancel([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
    }

    /// <summary>
    /// Four border styles numbered 0 to 3. The numbers are what crosses COM as a border style, so
    /// they must stay as listed.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("BB0762D5-970D-4811-8119-A01BB11C5ED3")]
    public enum TxActiveFormBorderStyle
    {
        
        afbNone = 0,
        
        afbSingle = 1,
        
        afbSunken = 2,
        
        /// <summary>
        /// Highest named value. An int cast can still hold a number above 3, which has no named
        /// member.
        /// </summary>
        afbRaised = 3,
    }


    /// <summary>
    /// ClassInterfaceType.None means COM sees the sink only through IInstacneActiveXEvents, and
    /// FHidden keeps it out of type-library browsing. Each incoming event call is handed to the
    /// delegate field for that event.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IInstacneActiveXEvents_SinkHelper : IInstacneActiveXEvents
    {
        
        /// <summary>
        /// A public integer that outside code can set and read alongside the delegates. The
        /// constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// One delegate field per event. A null field means that event is ignored, and a multicast
        /// delegate stored here runs all its targets in order.
        /// </summary>
        public IInstacneActiveXEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        /// <summary>
        /// Invoked by OnClick when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Invoked by OnCreate when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        /// <summary>
        /// Invoked by OnDblClick when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        /// <summary>
        /// Invoked by OnDestroy when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        /// <summary>
        /// Invoked by OnDeactivate when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        /// <summary>
        /// Invoked by OnKeyPress with the key passed by reference, so the handler's changes reach
        /// the caller.
        /// </summary>
        public IInstacneActiveXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        /// <summary>
        /// Invoked by OnPaint when non-null.
        /// </summary>
        public IInstacneActiveXEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with every delegate
        /// null, so events arriving before any handler is assigned are dropped.
        /// </summary>
        internal IInstacneActiveXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
        }
        
        /// <summary>
        /// Called for DISPID 201. It invokes the delegate only when one is set; otherwise it
        /// returns without doing anything.
        /// </summary>
        public void OnActivate()
        {
            if ((this.m_OnActivateDelegate != null))
            {
                this.m_OnActivateDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 202. With no delegate set, the click is dropped.
        /// </summary>
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 203. With no delegate set, the event is dropped.
        /// </summary>
        public void OnCreate()
        {
            if ((this.m_OnCreateDelegate != null))
            {
                this.m_OnCreateDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 204. With no delegate set, the event is dropped.
        /// </summary>
        public void OnDblClick()
        {
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 205. With no delegate set, the event is dropped.
        /// </summary>
        public void OnDestroy()
        {
            if ((this.m_OnDestroyDelegate != null))
            {
                this.m_OnDestroyDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 206. With no delegate set, the event is dropped.
        /// </summary>
        public void OnDeactivate()
        {
            if ((this.m_OnDeactivateDelegate != null))
            {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// Called for DISPID 207. Dispatch matches the argument by position, so the parameter name
        /// a does not need to match Key. The same reference is passed on, so if a arrives as 65 and
        /// the handler assigns 0, then 0 is written back to the control; with no handler, a goes
        /// back unchanged.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Called for DISPID 208. With no delegate set, the paint event is dropped.
        /// </summary>
        public void OnPaint()
        {
            if ((this.m_OnPaintDelegate != null))
            {
                this.m_OnPaintDelegate();
            }
        }

    }
}
