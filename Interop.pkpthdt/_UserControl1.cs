// The properties of the control's default interface that AxUserControl1 reads and sets, by the DispIds that
// the wrapper gives them, and ColWidth, the indexed property between Rows and ColVisible.
namespace pkpthdt
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial interface _UserControl1
    {
        /// <summary>
        /// Each DispId here must equal the one on the same member of UserControl1Class, since
        /// IDispatch callers select members by id.
        /// </summary>
        [DispId(1745027103)] bool AllowPopMenu { get; set; }
        [DispId(1745027102)] bool bnDelphi { get; set; }
        /// <summary>
        /// gProject through gSWLT, grid, bnShowFrontLine, bnChanged, bnReadProject and BnModify
        /// have getters only.
        /// </summary>
        [DispId(1745027101)] PKPTComLIB.CProject gProject { get; }
        [DispId(1745027100)] PKPTComLIB.CTasks gTasks { get; }
        [DispId(1745027099)] PKPTComLIB.PrintSet gPrintSet { get; }
        [DispId(1745027098)] PKPTComLIB.CCalendar gCalendar { get; }
        [DispId(1745027097)] PKPTComLIB.CHDT gHDT { get; }
        [DispId(1745027096)] PKPTComLIB.CDWLT gDWLT { get; }
        [DispId(1745027095)] PKPTComLIB.CSWLT gSWLT { get; }
        [DispId(1745027094)] bool bnShowFrontLine { get; }
        [DispId(1745027093)] bool AllowShowWorkInfo { get; set; }
        /// <summary>
        /// Returned as object, so callers cast it or use late binding.
        /// </summary>
        [DispId(1745027092)] object grid { get; }
        [DispId(1745027091)] int Cols { get; set; }
        [DispId(1745027090)] int Rows { get; set; }
        [DispId(1745027085)] string GridText { get; set; }
        [DispId(1745027083)] bool bnChanged { get; }
        /// <summary>
        /// Crosses COM interop as an OLE DATE.
        /// </summary>
        [DispId(1745027082)] System.DateTime dateCheck { get; set; }
        [DispId(1745027081)] bool bnShowStartEndLine { get; set; }
        [DispId(1745027080)] bool AllowEdit { get; set; }
        [DispId(1745027079)] bool AllowDrag { get; set; }
        [DispId(1745027078)] string FormatString { get; set; }
        [DispId(1745027077)] bool bnReadProject { get; }
        [DispId(1745027076)] bool BnModify { get; }
        [DispId(1745027075)] short HdtStyle { get; set; }
        [DispId(1745027074)] string WorkResInfoXML { get; set; }
        [DispId(1745027073)] uint BackColor { get; set; }
        [DispId(1745027072)] short BackStyle { get; set; }
        /// <summary>
        /// The indexed ColWidth property as its two accessors, both on id 1745027089; a late-bound
        /// caller reaches them as one property that takes an index argument.
        /// </summary>
        [DispId(1745027089), SpecialName] int get_ColWidth([In] int Index);
        [DispId(1745027089), SpecialName] void set_ColWidth([In] int Index, [In] int p1);
    }
}
