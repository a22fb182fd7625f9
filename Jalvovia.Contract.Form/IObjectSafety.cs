/*
 * Declares the COM IObjectSafety interface, through which an ActiveX host asks a control which
 * safety options it supports and asks it to enable them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Only IUnknown-based, so the vtable holds these two methods in exactly this order after the
    /// IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig hands the HRESULT back as an int instead of throwing, so callers must check
        /// the return code themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetInterfaceSafetyOptions([In] ref Guid riid,
            [In, Out, MarshalAs(UnmanagedType.U4)] ref int
            pdwSupportedOptions, [In, Out, MarshalAs(UnmanagedType.U4)] ref
            int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetInterfaceSafetyOptions([In] ref Guid riid,
            [In, MarshalAs(UnmanagedType.U4)] int dwOptionSetMask,
            [In, MarshalAs(UnmanagedType.U4)] int dwEnabledOptions);
    }
}
