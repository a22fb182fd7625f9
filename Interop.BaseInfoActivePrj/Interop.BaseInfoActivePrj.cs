/*
 * Bridges an ActiveX form control into .NET. The control raises its events as IDispatch calls on
 * the events interface, and the sink helper receives them and passes each one to a .NET delegate.
 * The class and the dual interface expose the control's Font property. A sink method does nothing
 * until its delegate field is set, so a sink can be connected before any handler is attached. The
 * enums carry the integer values the control uses for border style, mouse button and print
 * scaling.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;
namespace BaseInfoActivePrj
{

/// <summary>
/// Implements the events interface so the control can call it directly; FHidden keeps the type out
/// of type-library browsing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class IBaseInfoActiveFormXEvents_SinkHelper : IBaseInfoActiveFormXEvents
{
    /// <summary>
    /// Starts at 0 and is public, so the code that connects this sink to the control can store the
    /// connection cookie here.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// There is one delegate slot per event, and each stays null until a handler is assigned. A
    /// multicast delegate stored here passes one event on to several handlers.
    /// </summary>
    public IBaseInfoActiveFormXEvents_OnActivateEventHandler m_OnActivateDelegate;
    public IBaseInfoActiveFormXEvents_OnClickEventHandler m_OnClickDelegate;
    public IBaseInfoActiveFormXEvents_OnCreateEventHandler m_OnCreateDelegate;
    public IBaseInfoActiveFormXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    public IBaseInfoActiveFormXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
    public IBaseInfoActiveFormXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
    public IBaseInfoActiveFormXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    public IBaseInfoActiveFormXEvents_OnPaintEventHandler m_OnPaintDelegate;
    /// <summary>
    /// Only this assembly can create sinks, because the constructor is internal. The explicit
    /// resets match the field defaults and leave every event unhandled.
    /// </summary>
    internal IBaseInfoActiveFormXEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnActivateDelegate = null;
      m_OnClickDelegate = null;
      m_OnCreateDelegate = null;
      m_OnDblClickDelegate = null;
      m_OnDestroyDelegate = null;
      m_OnDeactivateDelegate = null;
      m_OnKeyPressDelegate = null;
      m_OnPaintDelegate = null;
    }


    public  void OnActivate()
    {
      // The null check makes an event with no handler a no-op instead of a NullReferenceException;
      // every other event method uses the same pattern.
      if (m_OnActivateDelegate != null)
        m_OnActivateDelegate();
    }

    public  void OnClick()
    {
      if (m_OnClickDelegate != null)
        m_OnClickDelegate();
    }

    public  void OnCreate()
    {
      if (m_OnCreateDelegate != null)
        m_OnCreateDelegate();
    }

    public  void OnDblClick()
    {
      if (m_OnDblClickDelegate != null)
        m_OnDblClickDelegate();
    }

    public  void OnDestroy()
    {
      if (m_OnDestroyDelegate != null)
        m_OnDestroyDelegate();
    }

    public  void OnDeactivate()
    {
      if (m_OnDeactivateDelegate != null)
        m_OnDeactivateDelegate();
    }

    /// <summary>
    /// Key is passed by reference all the way through, so a value the handler writes reaches the
    /// control. If the handler sets Key to 0, the control reads 0 after the call; with no handler,
    /// Key comes back unchanged.
    /// </summary>
    public  void OnKeyPress(ref short a)
    {
      if (m_OnKeyPressDelegate != null)
        m_OnKeyPressDelegate(ref a);
    }

    public  void OnPaint()
    {
      if (m_OnPaintDelegate != null)
        m_OnPaintDelegate();
    }
}


/// <summary>
/// These numeric values must match the control's own; renumbering or reordering the members would
/// change what the control receives.
/// </summary>
[Guid("EE6B19A0-908d-459c-860b-ff75bbaba7a3")]
public enum TxActiveFormBorderStyle
{
    afbNone = 0,
    afbSingle = 1,
    afbSunken = 2,
    afbRaised = 3
}


[Guid("377126D4-4ba5-4b91-9cdc-0262ff7eba19")]
public enum TxMouseButton
{
    mbLeft = 0,
    mbRight = 1,
    mbMiddle = 2
}


[Guid("8ace764b-4e60-468c-9130-717647b09049")]
public enum TxPrintScale
{
    poNone = 0,
    poProportional = 1,
    poPrintToFit = 2
}


[ComImport()]
[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("B5A7F1C2-1710-457D-889C-BD9866F8A4BE")]
[ComSourceInterfaces("BaseInfoActivePrj.IBaseInfoActiveFormXEvents\0\0")]
public partial class BaseInfoActiveFormXClass : IBaseInfoActiveFormX, BaseInfoActiveFormX, IBaseInfoActiveFormXEvents_Event
{
    /// <summary>
    /// -512 is the standard OLE dispatch id for the stock Font property, so all three accessors
    /// address one property. Each call goes straight to the COM object with no managed body.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [return: ComAliasName("stdole.IFontDisp")]
    [DispId(-512)]
    public virtual extern IFontDisp get_Font();

    /// <summary>
    /// set_Font is the put-by-reference form of the property and let_Font the plain put form.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-512)]
    public virtual extern void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-512)]
    public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Value);
}


/// <summary>
/// The interface is dispatch-only, so the control raises each event by calling Invoke with one of
/// the DispIds below. Those ids, 201 to 208, route each call to the matching sink method.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[Guid("5246DA30-D041-4BF0-A103-A97965DF4064")]
public interface IBaseInfoActiveFormXEvents
{
    /// <summary>
    /// PreserveSig passes the call through without turning an HRESULT into an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(201)]
    void OnActivate();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(202)]
    void OnClick();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(203)]
    void OnCreate();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(204)]
    void OnDblClick();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(205)]
    void OnDestroy();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(206)]
    void OnDeactivate();

    /// <summary>
    /// In/Out marks Key to be copied back to the caller once the handler has run.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(207)]
    void OnKeyPress([In] [Out] ref short Key);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(208)]
    void OnPaint();
}


/// <summary>
/// Hidden from COM; these delegate types exist only for .NET handlers attached through the sink
/// fields.
/// </summary>
[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnActivateEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnClickEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnCreateEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnDblClickEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnDeactivateEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnDestroyEventHandler();

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnKeyPressEventHandler([In] [Out] ref short Key);

[ComVisible(false)]
public delegate void IBaseInfoActiveFormXEvents_OnPaintEventHandler();

[ComImport()]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
[Guid("C873DCF5-B25E-4990-A746-7AF91FAC930F")]
public partial interface IBaseInfoActiveFormX
{
    /// <summary>
    /// Because the interface is dual, callers can reach Font either through the vtable or through
    /// IDispatch with id -512.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [return: ComAliasName("stdole.IFontDisp")]
    [DispId(-512)]
    IFontDisp get_Font();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-512)]
    void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Value);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-512)]
    void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);
}


}
