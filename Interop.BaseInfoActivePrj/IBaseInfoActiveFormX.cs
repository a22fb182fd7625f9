// The properties of the control's default interface that AxBaseInfoActiveFormX reads and sets, by the
// DispIds that the wrapper gives them.
namespace BaseInfoActivePrj
{
    using System.Runtime.InteropServices;

    public partial interface IBaseInfoActiveFormX
    {
        /// <summary>
        /// IDispatch callers select a member by its DispId, not by its name or position, so each id
        /// here must equal the one in BaseInfoActiveFormXClass.
        /// </summary>
        [DispId(201)] bool Visible { get; set; }
        [DispId(202)] bool AutoScroll { get; set; }
        [DispId(203)] bool AutoSize { get; set; }
        [DispId(204)] TxActiveFormBorderStyle AxBorderStyle { get; set; }
        /// <summary>
        /// -518 here, -501 for Color and -514 for Enabled are the standard OLE ids for caption,
        /// back color and enabled.
        /// </summary>
        [DispId(-518)] string Caption { get; set; }
        [DispId(-501)] uint Color { get; set; }
        [DispId(205)] bool KeyPreview { get; set; }
        [DispId(206)] int PixelsPerInch { get; set; }
        [DispId(207)] TxPrintScale PrintScale { get; set; }
        [DispId(208)] bool Scaled { get; set; }
        /// <summary>
        /// Active, AlignDisabled and VisibleDockClientCount have getters only.
        /// </summary>
        [DispId(209)] bool Active { get; }
        [DispId(210)] bool DropTarget { get; set; }
        [DispId(211)] string HelpFile { get; set; }
        [DispId(212)] bool ScreenSnap { get; set; }
        [DispId(213)] int SnapBuffer { get; set; }
        [DispId(214)] bool DoubleBuffered { get; set; }
        [DispId(215)] bool AlignDisabled { get; }
        [DispId(216)] int VisibleDockClientCount { get; }
        [DispId(-514)] bool Enabled { get; set; }
        /// <summary>
        /// Ids 217 to 221 carry the project and form data; IP sits apart at 229.
        /// </summary>
        [DispId(217)] string PrjId { get; set; }
        [DispId(218)] string FunName { get; set; }
        [DispId(219)] string FormClassName { get; set; }
        [DispId(220)] string PrjName { get; set; }
        [DispId(221)] bool ReadOnly { get; set; }
        [DispId(229)] string IP { get; set; }
    }
}
