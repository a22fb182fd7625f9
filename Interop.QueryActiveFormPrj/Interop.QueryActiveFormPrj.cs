/*
 * Declares the managed view of a COM form object: an interface for its Font property, a
 * dispatch-only event interface with eight events, one delegate type per event, a coclass that
 * implements both, and three enumerations. Events travel from the COM object into
 * IActiveFormXEvents_SinkHelper, which implements the event interface and forwards each call to
 * the matching public delegate field. Code that wires up events has to put handlers into those
 * fields first, because a field left null turns its event into a no-op. Font reads and writes go
 * through ActiveFormXClass, whose extern methods the runtime routes to the underlying COM object.
 */
namespace QueryActiveFormPrj
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Support class for event IActiveFormXEvents Members
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IActiveFormXEvents_SinkHelper : IActiveFormXEvents
    {

        /// <summary>
        /// Handler for OnActivate. Several handlers can be combined into this one multicast
        /// delegate, and they are called in the order they were combined.
        /// </summary>
        public IActiveFormXEvents_OnActivateEventHandler m_OnActivateDelegate;

        public IActiveFormXEvents_OnClickEventHandler m_OnClickDelegate;

        public IActiveFormXEvents_OnCreateEventHandler m_OnCreateDelegate;

        public IActiveFormXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IActiveFormXEvents_OnDestroyEventHandler m_OnDestroyDelegate;

        public IActiveFormXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

        public IActiveFormXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IActiveFormXEvents_OnPaintEventHandler m_OnPaintDelegate;

        /// <summary>
        /// The constructor sets this to 0. It is public, so any code holding the sink can read or
        /// replace it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the call only when a handler is present, so an event raised before any handler
        /// is stored is dropped without error. The same pattern repeats for every event below.
        /// </summary>
        public void OnActivate()
        {
            if ((this.m_OnActivateDelegate != null))
            {
                this.m_OnActivateDelegate();
            }

        }

        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
            }

        }

        public void OnCreate()
        {
            if ((this.m_OnCreateDelegate != null))
            {
                this.m_OnCreateDelegate();
            }

        }

        public void OnDblClick()
        {
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate();
            }

        }

        public void OnDestroy()
        {
            if ((this.m_OnDestroyDelegate != null))
            {
                this.m_OnDestroyDelegate();
            }

        }

        public void OnDeactivate()
        {
            if ((this.m_OnDeactivateDelegate != null))
            {
                this.m_OnDeactivateDelegate();
            }

        }

        /// <summary>
        /// Key is passed by reference, so a handler can change it and the COM caller gets the new
        /// value. With two combined handlers, if Key arrives as 97 and the first sets it to 65, the
        /// second sees 65 and the caller gets 65 back.
        /// </summary>
        public void OnKeyPress(ref short Key)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                this.m_OnKeyPressDelegate(ref Key);
            }

        }

        public void OnPaint()
        {
            if ((this.m_OnPaintDelegate != null))
            {
                this.m_OnPaintDelegate();
            }

        }

        /// <summary>
        /// Being internal, only code in this assembly can create a sink. The explicit assignments
        /// match the runtime's default values, so every event starts out unhandled.
        /// </summary>
        internal IActiveFormXEvents_SinkHelper()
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
    }

    /// <summary>
    ///IActiveFormX Interface
    ///</summary>
    [ComImport()]
    [Guid("5FC74964-D99D-4B0E-8895-FD184458E5ED")]
    [TypeLibType(((short)(4160)))]
    public interface IActiveFormX
    {

        /// <summary>
        /// -512 is the standard dispatch ID for the stock Font property, and all three accessors
        /// below share it. This getter returns the font as an IFontDisp interface.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        /// <summary>
        /// Property put: the font interface is passed by value, and COM tells it apart from
        /// set_Font by the kind of invoke, not by the ID.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// Property putref: the font is passed by reference, which asks the object to keep that
        /// same font object rather than copy its values.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
    }

    /// <summary>
    ///IActiveFormXEvents Interface
    ///</summary>
    [ComImport()]
    [InterfaceType(((short)(2)))]
    [Guid("4658559F-0350-46F2-8569-DE9BC3B52A9F")]
    [TypeLibType(((short)(4096)))]
    public interface IActiveFormXEvents
    {

        /// <summary>
        /// The interface is dispatch-only, so the COM source reaches each method by its DispId. IDs
        /// 201 to 208 must match the ones the object fires, or events land on the wrong method or
        /// go nowhere.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnActivate();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();

        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCreate();

        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();

        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDestroy();

        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeactivate();

        /// <summary>
        /// In and Out make the marshaler copy Key into the call and back out again, which lets a
        /// handler's change reach the object.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress([In()] [Out()] ref short Key);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPaint();
    }

    /// <summary>
    ///OnActivateEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnActivateEventHandler();


    /// <summary>
    ///OnClickEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnClickEventHandler();


    /// <summary>
    ///OnCreateEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnCreateEventHandler();


    /// <summary>
    ///OnDblClickEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnDblClickEventHandler();


    /// <summary>
    ///OnDeactivateEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnDeactivateEventHandler();


    /// <summary>
    ///OnDestroyEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnDestroyEventHandler();


    /// <summary>
    ///OnKeyPressEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);


    /// <summary>
    ///OnPaintEventHandler Delegate
    ///</summary>
    [ComVisible(false)]
    public delegate void IActiveFormXEvents_OnPaintEventHandler();


    /// <summary>
    ///ActiveFormX Coclass
    ///</summary>
    [ComImport()]
    [Guid("4C95EB0D-CDB6-4CB3-9CD7-023A528E45F8")]
    [TypeLibType(((short)(34)))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("QueryActiveFormPrj.IActiveFormXEvents\0\0")]
    public partial class ActiveFormXClass : IActiveFormX, ActiveFormX, IActiveFormXEvents_Event
    {

        /// <summary>
        /// Extern with InternalCall means there is no managed body. The runtime sends the call to
        /// the COM object behind this class.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();

        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
    }

    /// <summary>
    ///TxActiveFormBorderStyle Enumeration
    ///</summary>
    [Guid("3B5B0B2E-975E-4246-9BB0-1AF2582B03EA")]
    public enum TxActiveFormBorderStyle
    {
        /// <summary>
        /// These values cross COM as plain integers, so renumbering a member breaks its match with
        /// the COM side.
        /// </summary>
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        afbRaised = 3,
    }


    /// <summary>
    ///TxPrintScale Enumeration
    ///</summary>
    [Guid("A7A4A7D6-F31A-45F1-891F-D87EEDFA3774")]
    public enum TxPrintScale
    {
        /// <summary>
        /// Same integer contract as the border style values: each number must stay equal to the COM
        /// side's value.
        /// </summary>
        poNone = 0,
        poProportional = 1,
        poPrintToFit = 2,
    }


    /// <summary>
    ///TxMouseButton Enumeration
    ///</summary>
    [Guid("6E9629CD-85B2-47DF-B6AF-A2F55AD3BB3B")]
    public enum TxMouseButton
    {
        /// <summary>
        /// Numbered from 0 like the other enumerations. Left, right and middle map to 0, 1 and 2 on
        /// both sides.
        /// </summary>
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2,
    }
}
