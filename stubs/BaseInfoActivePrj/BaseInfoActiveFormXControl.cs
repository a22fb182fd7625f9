// Stands in for BaseInfoActiveFormX, the base-info ActiveX form of the BaseInfoActivePrj library, which
// AxBaseInfoActiveFormX hosts. A plain control: it keeps the properties that its host sets, takes the common
// ones from the control itself, and raises its events (IBaseInfoActiveFormXEvents) to the advised sinks
// from its own window's events. The base-info form that the ActiveX shows is not here.
namespace BaseInfoActivePrj
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxHosting;

    [ProgId("BaseInfoActivePrj.BaseInfoActiveFormX")]
    [Guid("B5A7F1C2-1710-457D-889C-BD9866F8A4BE")]
    public class BaseInfoActiveFormXControl : UserControl, IBaseInfoActiveFormX, IConnectionPointContainer
    {
        private readonly ConnectionPoint events;
        // The control's own font and enabled state; a child control's Font and Enabled would ask the host,
        // whose Font and Enabled ask the control.
        private Font font = DefaultFont;
        private bool enabled = true;

        public BaseInfoActiveFormXControl()
        {
            events = new ConnectionPoint(this, typeof(IBaseInfoActiveFormXEvents));
            PixelsPerInch = 96;
            Scaled = true;
        }

        public TxActiveFormBorderStyle AxBorderStyle { get; set; }
        public bool KeyPreview { get; set; }
        public int PixelsPerInch { get; set; }
        public TxPrintScale PrintScale { get; set; }
        public bool Scaled { get; set; }
        public string HelpFile { get; set; }
        public bool ScreenSnap { get; set; }
        public int SnapBuffer { get; set; }
        public string PrjId { get; set; }
        public string FunName { get; set; }
        public string FormClassName { get; set; }
        public string PrjName { get; set; }
        public bool ReadOnly { get; set; }
        public string IP { get; set; }

        string IBaseInfoActiveFormX.Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        uint IBaseInfoActiveFormX.Color
        {
            get { return (uint)ColorTranslator.ToOle(BackColor); }
            set { BackColor = ColorTranslator.FromOle((int)value); }
        }

        bool IBaseInfoActiveFormX.Active
        {
            get { return ContainsFocus; }
        }

        bool IBaseInfoActiveFormX.DropTarget
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        bool IBaseInfoActiveFormX.DoubleBuffered
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        // Aligning is never held off, and nothing docks into this control.
        bool IBaseInfoActiveFormX.AlignDisabled
        {
            get { return false; }
        }

        int IBaseInfoActiveFormX.VisibleDockClientCount
        {
            get { return 0; }
        }

        bool IBaseInfoActiveFormX.Enabled
        {
            get { return enabled; }
            set { enabled = value; Enabled = value; }
        }

        stdole.IFontDisp IBaseInfoActiveFormX.get_Font()
        {
            return new stdole.StdFont(font);
        }

        void IBaseInfoActiveFormX.let_Font(stdole.IFontDisp Value)
        {
            stdole.StdFont stdFont = Value as stdole.StdFont;
            if (stdFont != null)
            {
                font = stdFont.Font;
                Font = font;
            }
        }

        void IBaseInfoActiveFormX.set_Font(ref stdole.IFontDisp Value)
        {
            ((IBaseInfoActiveFormX)this).let_Font(Value);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == events.EventInterface.GUID ? events : null;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnCreate();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnDestroy();
            base.OnHandleDestroyed(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnActivate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnDeactivate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnClick();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnDblClick();
        }

        // The sinks may change the key; a key of 0 is swallowed.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            short key = (short)e.KeyChar;
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnKeyPress(ref key);
            e.KeyChar = (char)key;
            e.Handled = key == 0;
            base.OnKeyPress(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (IBaseInfoActiveFormXEvents sink in events.Sinks)
                sink.OnPaint();
        }
    }
}
