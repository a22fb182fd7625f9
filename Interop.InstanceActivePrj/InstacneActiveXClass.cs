// The members that the COM class gets from IInstacneActiveX.cs and IInstacneActiveXEvents_Event, carried by
// the COM object like the rest of the class.
namespace InstanceActivePrj
{
    using System.Runtime.InteropServices;

    public partial class InstacneActiveXClass
    {
        /// <summary>
        /// Each extern member is supplied at run time by COM interop and forwards to the wrapped
        /// COM object; its DispId repeats the one on IInstacneActiveX and must stay equal to it.
        /// </summary>
        [DispId(201)] public virtual extern bool Visible { get; set; }
        [DispId(202)] public virtual extern bool AutoScroll { get; set; }
        [DispId(203)] public virtual extern bool AutoSize { get; set; }
        [DispId(204)] public virtual extern TxActiveFormBorderStyle AxBorderStyle { get; set; }
        /// <summary>
        /// -518 is the standard OLE caption id, so containers can treat this as the stock caption
        /// property.
        /// </summary>
        [DispId(-518)] public virtual extern string Caption { get; set; }
        /// <summary>
        /// -501 is the standard OLE back color id; the color crosses as an unsigned 32-bit value.
        /// </summary>
        [DispId(-501)] public virtual extern uint Color { get; set; }
        [DispId(205)] public virtual extern bool KeyPreview { get; set; }
        [DispId(206)] public virtual extern int PixelsPerInch { get; set; }
        [DispId(207)] public virtual extern TxPrintScale PrintScale { get; set; }
        [DispId(208)] public virtual extern bool Scaled { get; set; }
        /// <summary>
        /// Getter only, like AlignDisabled and VisibleDockClientCount, matching the interface.
        /// </summary>
        [DispId(209)] public virtual extern bool Active { get; }
        [DispId(210)] public virtual extern bool DropTarget { get; set; }
        [DispId(211)] public virtual extern string HelpFile { get; set; }
        [DispId(212)] public virtual extern bool ScreenSnap { get; set; }
        [DispId(213)] public virtual extern int SnapBuffer { get; set; }
        [DispId(214)] public virtual extern bool DoubleBuffered { get; set; }
        [DispId(215)] public virtual extern bool AlignDisabled { get; }
        [DispId(216)] public virtual extern int VisibleDockClientCount { get; }
        /// <summary>
        /// -514 is the standard OLE Enabled id.
        /// </summary>
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        /// <summary>
        /// PrjId through IsCommited use ids 217 to 235. Ids 223 to 226 and 233 belong to no member
        /// of this class.
        /// </summary>
        [DispId(217)] public virtual extern string PrjId { get; set; }
        [DispId(218)] public virtual extern string FunId { get; set; }
        [DispId(219)] public virtual extern string FunName { get; set; }
        [DispId(220)] public virtual extern string InstanceName { get; set; }
        [DispId(221)] public virtual extern bool ReadOnly { get; set; }
        /// <summary>
        /// FormClassName has id 222 here but 219 on BaseInfoActiveFormXClass, so a call by id must
        /// go to the right control.
        /// </summary>
        [DispId(222)] public virtual extern string FormClassName { get; set; }
        [DispId(227)] public virtual extern string UserId { get; set; }
        [DispId(228)] public virtual extern string UserName { get; set; }
        /// <summary>
        /// IP keeps 229, the same id as in BaseInfoActiveFormXClass, while PrjName moves to 230
        /// here from 220 there.
        /// </summary>
        [DispId(229)] public virtual extern string IP { get; set; }
        [DispId(230)] public virtual extern string PrjName { get; set; }
        [DispId(231)] public virtual extern bool CanModify { get; set; }
        [DispId(232)] public virtual extern bool DataChanged { get; set; }
        [DispId(234)] public virtual extern bool IsNew { get; set; }
        /// <summary>
        /// An int rather than a bool, so callers test a number here.
        /// </summary>
        [DispId(235)] public virtual extern int IsCommited { get; set; }
        /// <summary>
        /// The events come from IInstacneActiveXEvents_Event, which the coclass interface
        /// InstacneActiveX inherits together with IInstacneActiveX; the list here must match it.
        /// </summary>
        public virtual extern event IInstacneActiveXEvents_OnActivateEventHandler OnActivate;
        public virtual extern event IInstacneActiveXEvents_OnClickEventHandler OnClick;
        public virtual extern event IInstacneActiveXEvents_OnCreateEventHandler OnCreate;
        public virtual extern event IInstacneActiveXEvents_OnDblClickEventHandler OnDblClick;
        public virtual extern event IInstacneActiveXEvents_OnDestroyEventHandler OnDestroy;
        public virtual extern event IInstacneActiveXEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IInstacneActiveXEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// Like the other seven events, OnPaint is declared without a DispId.
        /// </summary>
        public virtual extern event IInstacneActiveXEvents_OnPaintEventHandler OnPaint;
    }
}
