// The members that the COM class gets from IBaseInfoActiveFormX.cs and IBaseInfoActiveFormXEvents_Event,
// carried by the COM object like the rest of the class.
namespace BaseInfoActivePrj
{
    using System.Runtime.InteropServices;

    public partial class BaseInfoActiveFormXClass
    {
        /// <summary>
        /// Each extern member is supplied at run time by COM interop and forwards to the wrapped
        /// COM object; its DispId repeats the one on the same member of IBaseInfoActiveFormX and
        /// must stay equal to it.
        /// </summary>
        [DispId(201)] public virtual extern bool Visible { get; set; }
        [DispId(202)] public virtual extern bool AutoScroll { get; set; }
        [DispId(203)] public virtual extern bool AutoSize { get; set; }
        [DispId(204)] public virtual extern TxActiveFormBorderStyle AxBorderStyle { get; set; }
        /// <summary>
        /// -518 is the standard OLE id for Caption, so containers can treat this as the stock
        /// caption property.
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
        /// Getter only, like AlignDisabled and VisibleDockClientCount below, matching the
        /// interface.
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
        /// PrjId, FunName, FormClassName, PrjName and ReadOnly take 217 to 221; IP follows at 229.
        /// </summary>
        [DispId(217)] public virtual extern string PrjId { get; set; }
        [DispId(218)] public virtual extern string FunName { get; set; }
        [DispId(219)] public virtual extern string FormClassName { get; set; }
        [DispId(220)] public virtual extern string PrjName { get; set; }
        [DispId(221)] public virtual extern bool ReadOnly { get; set; }
        [DispId(229)] public virtual extern string IP { get; set; }
        /// <summary>
        /// Adding or removing a handler goes through the provider named on
        /// IBaseInfoActiveFormXEvents_Event, which hooks the handler to the control's connection
        /// point.
        /// </summary>
        public virtual extern event IBaseInfoActiveFormXEvents_OnActivateEventHandler OnActivate;
        public virtual extern event IBaseInfoActiveFormXEvents_OnClickEventHandler OnClick;
        public virtual extern event IBaseInfoActiveFormXEvents_OnCreateEventHandler OnCreate;
        public virtual extern event IBaseInfoActiveFormXEvents_OnDblClickEventHandler OnDblClick;
        public virtual extern event IBaseInfoActiveFormXEvents_OnDestroyEventHandler OnDestroy;
        public virtual extern event IBaseInfoActiveFormXEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IBaseInfoActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// The event list must match IBaseInfoActiveFormXEvents_Event, which the coclass interface
        /// BaseInfoActiveFormX inherits alongside IBaseInfoActiveFormX.
        /// </summary>
        public virtual extern event IBaseInfoActiveFormXEvents_OnPaintEventHandler OnPaint;
    }
}
