// Stands in for System.Windows.Forms.AxHost, the Windows Forms host of an ActiveX control. Mono's AxHost
// makes no control off Windows (its CreateHandle throws NotSupportedException; ConnectionPointCookie,
// PropsValid and the colour and font conversions throw NotImplementedException), so the AxHost wrappers
// derive from this one. It creates the control from the stand-in class that carries the wrapper's CLSID
// (ComClasses), attaches it and connects its events when initialization ends, as AxHost does on Windows,
// and shows the control inside its own window.
namespace AxHosting
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract partial class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object instance;
        private System.Windows.Forms.AxHost.State ocxState;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        public System.Windows.Forms.AxHost.State OcxState
        {
            get { return ocxState; }
            set { ocxState = value; }
        }

        // Virtual here, as in AxHost, so that a wrapper can take it from the control.
        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        public object GetOcx()
        {
            return instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected bool PropsValid()
        {
            return instance != null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            if (instance != null)
                return;
            instance = ComClasses.CreateInstance(clsid, GetType());
            AttachInterfaces();
            CreateSink();
        }

        protected override void CreateHandle()
        {
            CreateInstance();
            base.CreateHandle();
            Control control = instance as Control;
            if (control != null && control.Parent != this)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                IDisposable disposable = instance as IDisposable;
                instance = null;
                if (disposable != null)
                    disposable.Dispose();
            }
            base.Dispose(disposing);
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        protected static object GetIFontFromFont(Font font)
        {
            return font == null ? null : new stdole.StdFont(font);
        }

        protected static Font GetFontFromIFont(object font)
        {
            stdole.StdFont stdFont = font as stdole.StdFont;
            return stdFont == null ? null : stdFont.Font;
        }
    }
}
