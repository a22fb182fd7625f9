/*
 * Maps an existing IUnknown-based COM interface by its GUID so managed code can read and set its
 * safety option flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalvovia.Core.Interface
{
    [ComImport,
    Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig hands back the raw HRESULT as an int instead of throwing on failure codes.
        /// </summary>
        [PreserveSig]
        int GetInterfaceSafetyOptions(ref Guid riid, [MarshalAs(UnmanagedType.U4)] ref int
            pdwSupportedOptions, [MarshalAs(UnmanagedType.U4)] ref int
            pdwEnabledOptions);


        [PreserveSig]
        int SetInterfaceSafetyOptions(ref Guid riid, [MarshalAs(UnmanagedType.U4)]
            int dwOptionSetMask, [MarshalAs(UnmanagedType.U4)] int dwEnabledOptions);

    }
}
