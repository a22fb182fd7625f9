/*
 * Declares the COM interop shapes for IOleCommandTarget and its two structs, so managed code can
 * query and execute OLE commands on a COM object. Sequential layout keeps the struct fields in
 * declaration order to match the native layout.
 */
using System;
using System.Runtime.InteropServices;

namespace MilaLor
{
    // Guid for IOleCommandTarget
    [
        ComImport(),
        Guid("b722bccb-4e68-101b-a2bc-00aa00404770"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
    ]

    public interface IOleCommandTarget
    {

        /// <summary>
        /// SizeParamIndex = 1 tells the marshaler that cCmds, the second parameter, gives the
        /// length of prgCmds.
        /// </summary>
        void QueryStatus(    // get command info; doc update ui
                                ref Guid pguidCmdGroup,
                                uint cCmds,
                                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]
                                OLECMD[] prgCmds,
                                ref OLECMDTEXT CmdText);

        void Exec(    // execute a cmd
                       ref Guid pguidCmdGroup,
                       uint nCmdId,
                       uint nCmdExecOpt,
                       ref object pvaIn,
                       ref object pvaOut);
    }

    // OLECMD and OLECMDTEXT
    [StructLayout(LayoutKind.Sequential)]
    public struct OLECMD
    {
        public uint cmdID;
        public uint cmdf;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct OLECMDTEXT
    {
        public uint cmdtextf;
        public uint cwActual;
        public uint cwBuf;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public char rgwz;
    }
}
