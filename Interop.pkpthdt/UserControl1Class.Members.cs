// The members that the COM class gets from _UserControl1.cs and __UserControl1_Event, carried by the COM
// object like the rest of the class.
namespace pkpthdt
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  public partial class UserControl1Class
  {
    /// <summary>
    /// DispIds here run downward from 1745027103 to 1745027072 and match _UserControl1 one for one;
    /// late-bound callers select members by id, so none may change on one side only.
    /// </summary>
    [DispId(1745027103)] public virtual extern bool AllowPopMenu { get; set; }
    [DispId(1745027102)] public virtual extern bool bnDelphi { get; set; }
    /// <summary>
    /// gProject through gSWLT return objects of the PKPTComLIB COM library and have no setter.
    /// </summary>
    [DispId(1745027101)] public virtual extern PKPTComLIB.CProject gProject { get; }
    [DispId(1745027100)] public virtual extern PKPTComLIB.CTasks gTasks { get; }
    [DispId(1745027099)] public virtual extern PKPTComLIB.PrintSet gPrintSet { get; }
    [DispId(1745027098)] public virtual extern PKPTComLIB.CCalendar gCalendar { get; }
    [DispId(1745027097)] public virtual extern PKPTComLIB.CHDT gHDT { get; }
    [DispId(1745027096)] public virtual extern PKPTComLIB.CDWLT gDWLT { get; }
    [DispId(1745027095)] public virtual extern PKPTComLIB.CSWLT gSWLT { get; }
    /// <summary>
    /// Getter only, like bnChanged, bnReadProject and BnModify below.
    /// </summary>
    [DispId(1745027094)] public virtual extern bool bnShowFrontLine { get; }
    [DispId(1745027093)] public virtual extern bool AllowShowWorkInfo { get; set; }
    /// <summary>
    /// Typed object, so its members can only be reached by casting or late binding.
    /// </summary>
    [DispId(1745027092)] public virtual extern object grid { get; }
    [DispId(1745027091)] public virtual extern int Cols { get; set; }
    [DispId(1745027090)] public virtual extern int Rows { get; set; }
    /// <summary>
    /// Id 1745027084 and ids 1745027086 to 1745027088 belong to no member here; 1745027089 is taken
    /// by ColWidth below.
    /// </summary>
    [DispId(1745027085)] public virtual extern string GridText { get; set; }
    [DispId(1745027083)] public virtual extern bool bnChanged { get; }
    /// <summary>
    /// A System.DateTime crosses COM interop as an OLE DATE.
    /// </summary>
    [DispId(1745027082)] public virtual extern System.DateTime dateCheck { get; set; }
    [DispId(1745027081)] public virtual extern bool bnShowStartEndLine { get; set; }
    [DispId(1745027080)] public virtual extern bool AllowEdit { get; set; }
    [DispId(1745027079)] public virtual extern bool AllowDrag { get; set; }
    [DispId(1745027078)] public virtual extern string FormatString { get; set; }
    [DispId(1745027077)] public virtual extern bool bnReadProject { get; }
    [DispId(1745027076)] public virtual extern bool BnModify { get; }
    /// <summary>
    /// HdtStyle and BackStyle are 16-bit shorts.
    /// </summary>
    [DispId(1745027075)] public virtual extern short HdtStyle { get; set; }
    [DispId(1745027074)] public virtual extern string WorkResInfoXML { get; set; }
    /// <summary>
    /// The color crosses as an unsigned 32-bit value.
    /// </summary>
    [DispId(1745027073)] public virtual extern uint BackColor { get; set; }
    [DispId(1745027072)] public virtual extern short BackStyle { get; set; }
    /// <summary>
    /// ColWidth is an indexed property, which C# cannot declare, so it appears as get_ and set_
    /// methods that share one DispId; SpecialName marks them as accessors. set_ColWidth takes the
    /// index first and the new value p1 second.
    /// </summary>
    [DispId(1745027089), SpecialName] public virtual extern int get_ColWidth([In] int Index);
    [DispId(1745027089), SpecialName] public virtual extern void set_ColWidth([In] int Index, [In] int p1);
    /// <summary>
    /// The events come from __UserControl1_Event, which the coclass interface UserControl1 inherits
    /// together with _UserControl1, and they carry no DispId here.
    /// </summary>
    public virtual extern event __UserControl1_TaskDblClickEventHandler TaskDblClick;
    public virtual extern event __UserControl1_TaskClickEventHandler TaskClick;
    public virtual extern event __UserControl1_GridDblClickEventHandler GridDblClick;
    public virtual extern event __UserControl1_GridClickEventHandler GridClick;
    public virtual extern event __UserControl1_MenuClickEventHandler MenuClick;
    public virtual extern event __UserControl1_MouseUpEventHandler MouseUp;
    public virtual extern event __UserControl1_RulerDblClickEventHandler RulerDblClick;
  }
}
