/*
 * Exposes a COM class, identified by its GUID, as a managed type whose methods have no managed
 * body: each is an extern call that the runtime forwards into the COM object. Constructing the
 * class creates the COM object from that GUID. After that, every call crosses into it: strings are
 * converted to BSTR, object results are unpacked from VARIANT, and ref arguments are copied in and
 * then back out. All members act on state held inside the one COM object, so calls on the same
 * instance share it. Events raised on the __UserControl1 source interface reach managed handlers
 * through __UserControl1_Event.
 */
namespace pkpthdt
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  [ComImportAttribute()]
  [GuidAttribute("C2F1CBCD-10C8-4086-82A1-A1A5547E7C57")]
  [TypeLibTypeAttribute(((short)(32)))]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComSourceInterfacesAttribute("pkpthdt.__UserControl1" + "\u0000" + "\u0000")]
  public partial class UserControl1Class : _UserControl1, UserControl1, __UserControl1_Event {
    
    /// <summary>
    /// The argument is passed by reference as a 16-bit integer, so a value the COM side writes back
    /// replaces the caller's variable; the caller must pass a variable, not a literal.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809385)]
    public virtual extern void SetExtMnu([In()] [Out()] ref short n);
    
    /// <summary>
    /// The caller's string is converted to a BSTR going in, and whatever comes back is converted to
    /// a new managed string assigned to the same variable.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809386)]
    public virtual extern void SaveMetaFile_hdt([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Mfilename);
    
    /// <summary>
    /// Takes no arguments and returns nothing; a failing HRESULT from the COM call surfaces as an
    /// exception rather than a return code.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809387)]
    public virtual extern void DoPreview();
    
    /// <summary>
    /// Each DispId ties this member to its COM counterpart for late-bound IDispatch calls, so
    /// altering a number would route the call to a different member or to none.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809394)]
    public virtual extern void mnuOptions();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809404)]
    public virtual extern void mnuPrintSet_Click();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809426)]
    public virtual extern void hdtRedraw();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809435)]
    public virtual extern void readP3();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809436)]
    public virtual extern void showTask();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809452)]
    public virtual extern void key();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809453)]
    public virtual extern void CalRestDay();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809454)]
    public virtual extern void readProject();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809460)]
    public virtual extern void SetDelphi();
    
    /// <summary>
    /// The result crosses as a COM boolean, so the caller sees only true or false, not the raw
    /// value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809462)]
    public virtual extern bool WTAdd();
    
    /// <summary>
    /// Both task references are passed by reference, so after the call either variable may point to
    /// a different CTask object than the one the caller supplied.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809463)]
    public virtual extern bool AddTask([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask oldTask, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask NewTask);
    
    /// <summary>
    /// All three strings are passed by value, so nothing written by the COM side comes back. Both
    /// dates travel as text, which means their expected format is decided inside the COM object.
    /// The VARIANT result arrives as a plain object that the caller must test and cast.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809466)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ShowWorkInfoFromXmlFile([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string startDate, [In()] [MarshalAs(UnmanagedType.BStr)] string dateCheck);
    
    /// <summary>
    /// Same shape as the file-based call above, but the XML is handed over as text instead of a
    /// file name.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809467)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ShowWorkInfoFromXml([In()] [MarshalAs(UnmanagedType.BStr)] string XmlString, [In()] [MarshalAs(UnmanagedType.BStr)] string startDate, [In()] [MarshalAs(UnmanagedType.BStr)] string strDateCheck);
    
    /// <summary>
    /// The document and node are passed by reference, so the COM side can replace either interface
    /// pointer held by the caller, not only change their contents.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809468)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object WriteTaskXML([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref PKPTComLIB.CTask mTask, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument2 xmldoc, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMNode rootnode);
    
    /// <summary>
    /// A null BSTR from the COM side arrives here as a null string, so callers should check before
    /// using the result.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809469)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SaveWorkInfoToXml([In()] [MarshalAs(UnmanagedType.BStr)] string strXmlFile);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809470)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object loadWorkResXMLFile([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFileName);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809471)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object loadWorkResXML([In()] [MarshalAs(UnmanagedType.BStr)] string XmlString);
    
    /// <summary>
    /// All three inputs are passed by reference, and the returned task comes back as a
    /// runtime-callable wrapper around the COM object, not a managed copy.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809475)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PKPTComLIB.CTask NewTask([In()] [Out()] ref short iID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string name, [In()] [Out()] ref float duration);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809476)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PKPTComLIB.CTask getTaskFromWBS([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strWBS);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809478)]
    public virtual extern void ShowHDT();
    
    /// <summary>
    /// Optional with a default of 0, so a caller that omits the window-state argument sends 0.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809479)]
    public virtual extern void ShowDWLT([In()] [Out()] [Optional()] [DefaultParameterValue(((short)(0)))] ref short intWindowsState);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809480)]
    public virtual extern void ShowSwlt([In()] [Out()] [Optional()] [DefaultParameterValue(((short)(0)))] ref short intWindowsState);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809481)]
    public virtual extern void ShowWBS([In()] [Out()] [Optional()] [DefaultParameterValue(((short)(0)))] ref short intWindowsState);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809483)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SetShowWorkInfo();
    
    /// <summary>
    /// Unlike the window-state calls above, this optional value is passed by value, so the default
    /// of 0 is simply sent and nothing is written back.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809484)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object SetPlanTrack([In()] [Optional()] [DefaultParameterValue(((short)(0)))] short intTStyle);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809485)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object SetFrontLine([In()] [Optional()] [DefaultParameterValue(((short)(0)))] short bnShow);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809486)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetCurrentWorkID();
    
    /// <summary>
    /// This get/set pair shares one DispId, forming a single indexed property on the COM side. The
    /// index selects the column, and the setter's second argument is the new value.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027088)]
    [SpecialNameAttribute()]
    public virtual extern bool get_ColVisible([In()] int Index);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027088)]
    [SpecialNameAttribute()]
    public virtual extern void set_ColVisible([In()] int Index, [In()] bool p1);
    
    /// <summary>
    /// Setter and getter share DispId 1745027087; the order in which they are declared has no
    /// effect.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027087)]
    [SpecialNameAttribute()]
    public virtual extern void set_RowHeight([In()] int Index, [In()] int p1);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027087)]
    [SpecialNameAttribute()]
    public virtual extern int get_RowHeight([In()] int Index);
    
    /// <summary>
    /// Indexed by both row and column; the text to store is the last argument.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027086)]
    [SpecialNameAttribute()]
    public virtual extern void set_TextMatrix([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027086)]
    [SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_TextMatrix([In()] int row, [In()] int col);
    
    /// <summary>
    /// The index is a 16-bit value, unlike the 32-bit indexes of the grid properties above.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027084)]
    [SpecialNameAttribute()]
    public virtual extern void set_MenuText([In()] short Index, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1745027084)]
    [SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MenuText([In()] short Index);
    
    /// <summary>
    /// The five flags are passed by value in this fixed order, so swapping arguments silently
    /// changes which setting each one affects.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809487)]
    public virtual extern void Set_hdt([In()] bool bQFX, [In()] bool bName, [In()] bool bRelationLine, [In()] bool bHLine, [In()] bool bFree);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809492)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXML();
    
    /// <summary>
    /// This method and the two that follow take no task argument, so which item they act on is
    /// decided inside the COM object. Each returns its VARIANT result as an object.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809493)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object UpgradeTask();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809494)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object DegradeTask();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809495)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object DelTask();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809496)]
    public virtual extern void redrawTaskID();
    
    /// <summary>
    /// The DateTime is marshaled as an OLE Automation DATE, which carries both date and time, so
    /// any time part the caller sets also reaches the COM side.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809500)]
    public virtual extern void AddRestDay([In()] System.DateTime D);
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809501)]
    public virtual extern void RemoveRestDay([In()] System.DateTime D);
    
    /// <summary>
    /// A 16-bit selector is paired with an on/off flag; the valid range of the selector is not
    /// checked here.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809502)]
    public virtual extern void SetWeeklyRest([In()] short i, [In()] bool b);
    
    /// <summary>
    /// This call and the two after it take no arguments, so the target they read or write is fixed
    /// inside the COM object.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809503)]
    public virtual extern void SaveToProject();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809504)]
    public virtual extern void SaveToNPL();
    
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809505)]
    public virtual extern void ReadNPL();
    
    /// <summary>
    /// The file name is passed by reference, so the COM side can rewrite the caller's string. The
    /// boolean result is returned separately from that string.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispIdAttribute(1610809506)]
    public virtual extern bool OpenFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string mfile);
  }
}
