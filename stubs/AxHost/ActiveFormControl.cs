// Stands in for what the ActiveX forms of the program's ActiveX libraries (a Delphi ActiveForm each) have in
// common: the form's properties that its host sets, the common ones taken from the control itself, the
// connection point of its event interface, and the form's events (OnCreate, OnDestroy, OnActivate,
// OnDeactivate, OnClick, OnDblClick, OnKeyPress, OnPaint) raised to the advised sinks from its own window's
// events. Each library's stand-in derives from it and names its own interfaces.
namespace AxHosting
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public abstract class ActiveFormControl : UserControl, IConnectionPointContainer
    {
        private readonly ConnectionPoint events;
        // The control's own font and enabled state; a child control's Font and Enabled would ask the host,
        // whose Font and Enabled ask the control.
        private Font font = DefaultFont;
        private bool enabled = true;

        protected ActiveFormControl(Type eventInterface)
        {
            events = new ConnectionPoint(this, eventInterface);
            PixelsPerInch = 96;
            Scaled = true;
        }

        public bool KeyPreview { get; set; }
        public int PixelsPerInch { get; set; }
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

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public uint Color
        {
            get { return (uint)ColorTranslator.ToOle(BackColor); }
            set { BackColor = ColorTranslator.FromOle((int)value); }
        }

        public bool Active
        {
            get { return ContainsFocus; }
        }

        public bool DropTarget
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        // Aligning is never held off, and nothing docks into this control.
        public bool AlignDisabled
        {
            get { return false; }
        }

        public int VisibleDockClientCount
        {
            get { return 0; }
        }

        // The form's DoubleBuffered, Enabled and Font, which its interface gives under the names that the
        // control's own members already have.
        protected bool AxDoubleBuffered
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        protected bool AxEnabled
        {
            get { return enabled; }
            set { enabled = value; Enabled = value; }
        }

        protected stdole.IFontDisp GetFontDisp()
        {
            return new stdole.StdFont(font);
        }

        protected void LetFont(stdole.IFontDisp value)
        {
            stdole.StdFont stdFont = value as stdole.StdFont;
            if (stdFont != null)
            {
                font = stdFont.Font;
                Font = font;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == events.EventInterface.GUID ? events : null;
        }

        // Calls the event interface's method on each advised sink; a ref argument comes back in args.
        private void Raise(string name, params object[] args)
        {
            MethodInfo method = events.EventInterface.GetMethod(name);
            foreach (object sink in events.Sinks)
            {
                try
                {
                    method.Invoke(sink, args);
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Raise("OnCreate");
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Raise("OnDestroy");
            base.OnHandleDestroyed(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Raise("OnActivate");
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Raise("OnDeactivate");
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Raise("OnClick");
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Raise("OnDblClick");
        }

        // The sinks may change the key; a key of 0 is swallowed.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            object[] args = { (short)e.KeyChar };
            Raise("OnKeyPress", args);
            short key = (short)args[0];
            e.KeyChar = (char)key;
            e.Handled = key == 0;
            base.OnKeyPress(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Raise("OnPaint");
        }
    }
}
