// Stands in for InstacneActiveX, the flow-instance ActiveX form of the InstanceActivePrj library, which
// AxInstacneActiveX hosts. A plain control: it keeps the properties that its host sets, takes the common
// ones from the control itself, and raises its events (IInstacneActiveXEvents) to the advised sinks from its
// own window's events. The instance form and its storage are not here, so opening, saving, deleting and
// committing an instance are not supported.
namespace InstanceActivePrj
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxHosting;

    [ProgId("InstanceActivePrj.InstacneActiveX")]
    [Guid("08296DC1-C959-4257-90EC-81B298105EF4")]
    public class InstacneActiveXControl : UserControl, IInstacneActiveX, IConnectionPointContainer
    {
        private readonly ConnectionPoint events;
        // The control's own font and enabled state; a child control's Font and Enabled would ask the host,
        // whose Font and Enabled ask the control.
        private Font font = DefaultFont;
        private bool enabled = true;

        public InstacneActiveXControl()
        {
            events = new ConnectionPoint(this, typeof(IInstacneActiveXEvents));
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
        public string FunId { get; set; }
        public string FunName { get; set; }
        public string InstanceName { get; set; }
        public bool ReadOnly { get; set; }
        public string FormClassName { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string IP { get; set; }
        public string PrjName { get; set; }
        public bool CanModify { get; set; }
        public bool DataChanged { get; set; }
        public bool IsNew { get; set; }
        public int IsCommited { get; set; }

        public int ModifyInstance(string Id)
        {
            throw NoInstanceForm();
        }

        public int DeleteInstance(string Id)
        {
            throw NoInstanceForm();
        }

        public int NewInstance()
        {
            throw NoInstanceForm();
        }

        public int ViewInstance(string Id)
        {
            throw NoInstanceForm();
        }

        public void Save()
        {
            throw NoInstanceForm();
        }

        public int CommitInstance()
        {
            throw NoInstanceForm();
        }

        public int ServerCommit(string Id)
        {
            throw NoInstanceForm();
        }

        public int ServerFlowCancel(string Id)
        {
            throw NoInstanceForm();
        }

        private static NotSupportedException NoInstanceForm()
        {
            return new NotSupportedException("The instance form of the InstanceActivePrj ActiveX control is not available here.");
        }

        string IInstacneActiveX.Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        uint IInstacneActiveX.Color
        {
            get { return (uint)ColorTranslator.ToOle(BackColor); }
            set { BackColor = ColorTranslator.FromOle((int)value); }
        }

        bool IInstacneActiveX.Active
        {
            get { return ContainsFocus; }
        }

        bool IInstacneActiveX.DropTarget
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        bool IInstacneActiveX.DoubleBuffered
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        // Aligning is never held off, and nothing docks into this control.
        bool IInstacneActiveX.AlignDisabled
        {
            get { return false; }
        }

        int IInstacneActiveX.VisibleDockClientCount
        {
            get { return 0; }
        }

        bool IInstacneActiveX.Enabled
        {
            get { return enabled; }
            set { enabled = value; Enabled = value; }
        }

        stdole.IFontDisp IInstacneActiveX.get_Font()
        {
            return new stdole.StdFont(font);
        }

        void IInstacneActiveX.let_Font(stdole.IFontDisp Value)
        {
            stdole.StdFont stdFont = Value as stdole.StdFont;
            if (stdFont != null)
            {
                font = stdFont.Font;
                Font = font;
            }
        }

        void IInstacneActiveX.set_Font(ref stdole.IFontDisp Value)
        {
            ((IInstacneActiveX)this).let_Font(Value);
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
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnCreate();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnDestroy();
            base.OnHandleDestroyed(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnActivate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnDeactivate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnClick();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnDblClick();
        }

        // The sinks may change the key; a key of 0 is swallowed.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            short key = (short)e.KeyChar;
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnKeyPress(ref key);
            e.KeyChar = (char)key;
            e.Handled = key == 0;
            base.OnKeyPress(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (IInstacneActiveXEvents sink in events.Sinks)
                sink.OnPaint();
        }
    }
}
