/*
 * Declares managed views of a COM control's interfaces so .NET code can drive the control and
 * receive its callbacks, with no implementation of its own: the COM runtime binds every member to
 * the control when it is called. __UserControl1 is a dispatch-only interface of seven callbacks,
 * and the seven delegates copy those signatures one for one. _UserControl1 is the dual interface
 * used to command the control: menus, drawing, XML load and save, task editing, rest days, files
 * and indexed grid properties. Parameters marked ref with In and Out carry the callee's changes
 * back into the caller's variable.
 */
namespace pkpthdt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// InterfaceIsIDispatch routes every call through IDispatch::Invoke by DispId, so the DispId
    /// values must match the control's own, while declaration order does not matter here; the Guid
    /// is the interface identity COM looks up.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("0F4708ED-F074-483A-8098-ED8F0BC50703")]
    public interface __UserControl1
    {
        /// <summary>
        /// DispIds 1 to 7 identify the callbacks. Each CTask is passed as an interface pointer in
        /// both directions, so an object assigned to CurTask inside the callee is marshaled back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void TaskDblClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TaskClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask);
        /// <summary>
        /// col and row are in-only integers, while Text is a BSTR passed both ways, so a new string
        /// assigned to Text returns to the caller.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GridDblClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask, [In] int col, [In] int row, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);
        /// <summary>
        /// The signature matches GridDblClick exactly; only DispId 4 tells the two apart at run
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void GridClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask, [In] int col, [In] int row, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);
        /// <summary>
        /// Index is a 16-bit short to match the COM type; widening it to int would break the
        /// marshaled signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void MenuClick([In, Out] ref short Index);
        /// <summary>
        /// Button and Shift are 16-bit shorts and X and Y single-precision floats, all passed by
        /// reference.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        /// <summary>
        /// Carries a PKPTComLIB.PrintSet interface pointer in both directions rather than a task.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RulerDblClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.PrintSet mypset);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport, Guid("D45E60CA-A6FC-4066-9D0D-F8A56AC81435")]
    public partial interface _UserControl1
    {
        /// <summary>
        /// 1610809385 is 0x60030029 in hex, and the next DispId 1610809386 is 0x6003002a, so these
        /// continue the same sequence as the hex DispIds that follow. Without PreserveSig, a
        /// failing HRESULT from any member of this interface surfaces as an exception.
        /// </summary>
        [DispId(1610809385), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExtMnu([In, Out] ref short n);
        [DispId(1610809386), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveMetaFile_hdt([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Mfilename);
        /// <summary>
        /// _UserControl1 is dual, so callers may bind through the vtable, whose slots follow the
        /// declaration order of the members; reordering or inserting members shifts every slot
        /// after the change.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoPreview();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030032)]
        void mnuOptions();
        [DispId(0x6003003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void mnuPrintSet_Click();
        [DispId(0x60030052), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void hdtRedraw();
        [DispId(0x6003005b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void readP3();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003005c)]
        void showTask();
        [DispId(0x6003006c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void key();
        [DispId(0x6003006d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalRestDay();
        [DispId(0x6003006e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void readProject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030074)]
        void SetDelphi();
        /// <summary>
        /// A bool return or parameter on this interface marshals by default as a 16-bit
        /// VARIANT_BOOL, not a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(0x60030076), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WTAdd();
        /// <summary>
        /// Both tasks are passed by reference, so either variable may hold a different object after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030077)]
        bool AddTask([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask oldTask, [In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask NewTask);
        /// <summary>
        /// Struct on an object return means a VARIANT; callers must check the runtime type of the
        /// result before using it.
        /// </summary>
        [DispId(0x6003007a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowWorkInfoFromXmlFile([In, MarshalAs(UnmanagedType.BStr)] string xmlFileName, [In, MarshalAs(UnmanagedType.BStr)] string startDate, [In, MarshalAs(UnmanagedType.BStr)] string dateCheck);
        [DispId(0x6003007b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowWorkInfoFromXml([In, MarshalAs(UnmanagedType.BStr)] string XmlString, [In, MarshalAs(UnmanagedType.BStr)] string startDate, [In, MarshalAs(UnmanagedType.BStr)] string strDateCheck);
        /// <summary>
        /// Takes MSXML2 DOM interfaces by reference, so the document and node handed in may be
        /// replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WriteTaskXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask mTask, [In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument2 xmldoc, [In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMNode rootnode);
        /// <summary>
        /// Returns a BSTR, which arrives as a managed string, unlike the VARIANT results of the
        /// neighbouring XML members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveWorkInfoToXml([In, MarshalAs(UnmanagedType.BStr)] string strXmlFile);
        [DispId(0x6003007e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object loadWorkResXMLFile([In, MarshalAs(UnmanagedType.BStr)] string xmlFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003007f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object loadWorkResXML([In, MarshalAs(UnmanagedType.BStr)] string XmlString);
        /// <summary>
        /// iID is a 16-bit short and duration a float, so identifiers above 32767 cannot be passed;
        /// all three arguments come back by reference.
        /// </summary>
        [DispId(0x60030083), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PKPTComLIB.CTask NewTask([In, Out] ref short iID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, [In, Out] ref float duration);
        [DispId(0x60030084), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PKPTComLIB.CTask getTaskFromWBS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strWBS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030086)]
        void ShowHDT();
        /// <summary>
        /// Optional with DefaultParameterValue lets a caller omit intWindowsState, in which case 0
        /// is passed; being ref, any change comes back.
        /// </summary>
        [DispId(0x60030087), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowDWLT([In, Out, Optional, DefaultParameterValue((short) 0)] ref short intWindowsState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030088)]
        void ShowSwlt([In, Out, Optional, DefaultParameterValue((short) 0)] ref short intWindowsState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030089)]
        void ShowWBS([In, Out, Optional, DefaultParameterValue((short) 0)] ref short intWindowsState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003008b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetShowWorkInfo();
        /// <summary>
        /// Unlike the Show members, this optional short is in-only, so the caller's value is never
        /// changed.
        /// </summary>
        [DispId(0x6003008c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetPlanTrack([In, Optional, DefaultParameterValue((short) 0)] short intTStyle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003008d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetFrontLine([In, Optional, DefaultParameterValue((short) 0)] short bnShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003008e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentWorkID();
        /// <summary>
        /// SpecialName with a shared DispId pairs a getter and setter into one indexed property; C#
        /// cannot declare indexed properties, so callers invoke get_ColVisible(i) and
        /// set_ColVisible(i, value) directly, with the trailing parameter as the new value.
        /// </summary>
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_ColVisible([In] int Index);
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ColVisible([In] int Index, [In] bool p1);
        /// <summary>
        /// Here the setter precedes the getter, the reverse of ColVisible; under vtable binding
        /// that order fixes the slots and must be kept.
        /// </summary>
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_RowHeight([In] int Index, [In] int p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000f)]
        int get_RowHeight([In] int Index);
        /// <summary>
        /// TextMatrix takes row before col, whereas the grid callbacks pass col before row;
        /// swapping them silently addresses the wrong cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)]
        void set_TextMatrix([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string p2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextMatrix([In] int row, [In] int col);
        /// <summary>
        /// MenuText is indexed by a 16-bit short, matching the Index passed to MenuClick and
        /// SetExtMnu.
        /// </summary>
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_MenuText([In] short Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MenuText([In] short Index);
        /// <summary>
        /// Five separate bools, each marshaled as VARIANT_BOOL, passed in this fixed positional
        /// order.
        /// </summary>
        [DispId(0x6003008f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_hdt([In] bool bQFX, [In] bool bName, [In] bool bRelationLine, [In] bool bHLine, [In] bool bFree);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030094)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
        /// <summary>
        /// UpgradeTask, DegradeTask and DelTask take no arguments and return a VARIANT that callers
        /// must type-check.
        /// </summary>
        [DispId(0x60030095), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object UpgradeTask();
        [DispId(0x60030096), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DegradeTask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030097)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DelTask();
        [DispId(0x60030098), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void redrawTaskID();
        /// <summary>
        /// DateTime marshals by default as an OLE Automation DATE, a double, so the value crosses
        /// as that encoding rather than as ticks.
        /// </summary>
        [DispId(0x6003009c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddRestDay([In] DateTime D);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003009d)]
        void RemoveRestDay([In] DateTime D);
        /// <summary>
        /// i is a 16-bit short paired with a VARIANT_BOOL flag.
        /// </summary>
        [DispId(0x6003009e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWeeklyRest([In] short i, [In] bool b);
        [DispId(0x6003009f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToProject();
        [DispId(0x600300a0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToNPL();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300a1)]
        void ReadNPL();
        /// <summary>
        /// mfile is passed both ways, so the caller's string may be changed by the call in addition
        /// to the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300a2)]
        bool OpenFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string mfile);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of anything exported to COM; its parameters copy
    /// GridClick in __UserControl1 exactly, ref and marshaling included, so a method fitting it
    /// fits that callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_GridClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask, [In] int col, [In] int row, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);

    /// <summary>
    /// Mirrors GridDblClick, DispId 3, with the same col then row order.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_GridDblClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask, [In] int col, [In] int row, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);

    /// <summary>
    /// Mirrors MenuClick; Index stays a ref short so changes reach the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_MenuClickEventHandler([In, Out] ref short Index);

    /// <summary>
    /// Mirrors MouseUp, keeping the short and float widths.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// Mirrors RulerDblClick and carries a PrintSet rather than a task.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_RulerDblClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.PrintSet mypset);

    /// <summary>
    /// Mirrors TaskClick, DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_TaskClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask);

    /// <summary>
    /// Mirrors TaskDblClick, DispId 1, and has the same shape as the TaskClick delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void __UserControl1_TaskDblClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask CurTask);
}
