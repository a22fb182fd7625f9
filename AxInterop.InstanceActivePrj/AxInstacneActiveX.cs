/*
 * Hosts a COM ActiveX control through the AxHosting AxHost base class, so .NET code can read and
 * write the control's properties, call its instance operations and receive its events. The base
 * class is constructed with the control's CLSID. AttachInterfaces then casts the hosted object
 * into the ocx field, and CreateSink connects an event multicaster to the control's
 * IInstacneActiveXEvents connection point, keeping the cookie that DetachSink later disconnects.
 * Every property and method forwards to ocx, so each depends on AttachInterfaces having set it.
 * Most throw InvalidActiveXStateException while it is null, while Font and Enabled fall back to
 * base-class values. Events travel through the internal Raise methods to handler delegates that
 * subscribers add through synchronized event accessors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = AxHosting.AxHost;

namespace AxInstanceActivePrj
{
    /// <summary>
    /// Represents an ActiveX control
    /// </summary>
    [ClsidAttribute("{08296dc1-c959-4257-90ec-81b298105ef4}")]
    [DesignTimeVisible(true)]
    public class AxInstacneActiveX : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control, and the one piece of state every wrapper member
        /// reads. AttachInterfaces is the only place that assigns it. It stays null until that
        /// runs, and also stays null if the cast there throws, which is why each property and
        /// method checks it before forwarding.
        /// </summary>
        private InstanceActivePrj.IInstacneActiveX ocx = null;


        /// <summary>
        /// Event sink object built in CreateSink with this wrapper passed to its constructor. The
        /// field keeps a reference to it on the wrapper for as long as the wrapper lives.
        /// </summary>
        private AxInstacneActiveXEventMulticaster eventMulticaster;

        /// <summary>
        /// Registration returned when the multicaster is connected to the control in CreateSink;
        /// DetachSink disconnects it. It stays null if CreateSink never ran or the connection
        /// threw, and then DetachSink's Disconnect call throws and is caught there.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for OnActivate, null while nobody is subscribed; RaiseOnOnActivate
        /// tests it for that reason before invoking. Each EventHandlerOn field below backs the
        /// event of the same name in the same way.
        /// </summary>
        private EventHandler EventHandlerOnOnActivate;

        private EventHandler EventHandlerOnOnClick;

        private EventHandler EventHandlerOnOnCreate;

        private EventHandler EventHandlerOnOnDblClick;

        private EventHandler EventHandlerOnOnDestroy;

        private EventHandler EventHandlerOnOnDeactivate;

        /// <summary>
        /// Uses the control-specific delegate type rather than EventHandler, because OnKeyPress
        /// hands subscribers an IInstacneActiveXEvents_OnKeyPressEvent object instead of plain
        /// EventArgs.
        /// </summary>
        private IInstacneActiveXEvents_OnKeyPressEventHandler EventHandlerOnOnKeyPress;

        private EventHandler EventHandlerOnOnPaint;

        /// <summary>
        /// Creates a new instance of the AxInstacneActiveX class.
        /// </summary>
        public AxInstacneActiveX() : 
                base("08296dc1-c959-4257-90ec-81b298105ef4")
        {
        }

        /// <summary>
        /// Reads and writes the control's Visible flag, not any visibility state of the wrapper.
        /// Browsable(false) hides it from the property grid, and the Hidden serialization setting
        /// keeps designer-generated code from reading it through a getter that throws while no
        /// control is attached.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(201)]
        public virtual bool CtlVisible
        {
            get
            {
                // Guard used by every throwing wrapper: with no attached control there is nothing
                // to forward to. The call fails with the member name and the kind of access (a get
                // here, a set in the setter) instead of a NullReferenceException from the COM
                // call.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Serialization is hidden, but there is no Browsable(false), so unlike CtlVisible it can
        /// still be listed in a property grid. Reading it there still goes through the same null
        /// guard.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual bool AutoScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }

        /// <summary>
        /// Maps to the control's AutoSize under a prefixed name, the same way CtlVisible maps
        /// Visible, and uses the same guard on both get and set.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(203)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// Passes the control's own enum value straight through in both directions. No range check
        /// is made here, so any value the enum type can hold reaches the control unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual InstanceActivePrj.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }

        /// <summary>
        /// Carries a negative DispId, as do Color, Font and Enabled, unlike the positive ids of the
        /// control-specific members. A null or empty string is handed to the control as is.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// The control keeps its colour as an unsigned OLE colour value, as ComAliasName records.
        /// This property converts it to and from a System.Drawing Color on every access through the
        /// base-class helpers, so no colour is cached on the wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName(@"System.UInt32")]
        public virtual Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read performs a fresh conversion from the control's current value, so a
                // change made inside the control shows up on the next read.
                return AxHost.GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The cast to uint matches the unsigned type of the control's Color member. The
                // conversion runs before the value is sent, so the control never sees a Color
                // directly.
                this.ocx.Color = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// Represents the Font Object. 
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        [DispId(-512)]
        [ComAliasName(@"stdole.IFontDisp")]
        public override Font Font
        {
            // Asks the control only when one is attached and PropsValid reports true. Otherwise it
            // returns the font kept by the base class, so reading Font before attachment does not
            // throw, unlike the plain wrappers.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // The control returns a COM font object through its get_Font accessor, and
                    // that object is converted here into a new System.Drawing Font on each read.
                    return AxHost.GetFontFromIFont(this.ocx.get_Font());
                }
                return base.Font;
            }
            set
            {
                // The conversion runs first, before any state changes. base.Font is then always
                // updated, so a font set while no control is attached is still kept by the
                // wrapper. This setter sends it to the control only when ocx is already set at the
                // time of the call.
                stdole.IFontDisp oFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                base.Font = value;
                if ((this.ocx != null))
                {
                    // let_Font is the property-put accessor of the control's Font and takes the
                    // IFontDisp built at the start of the setter, not the Font itself.
                    this.ocx.let_Font(oFont);
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(205)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }

        /// <summary>
        /// Forwarded without validation, so zero or negative values go to the control unchanged.
        /// Any clamping or rejection is up to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(206)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }

        /// <summary>
        /// Uses the control's own print-scale enum type, passed through in both directions with no
        /// checks.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(207)]
        public virtual InstanceActivePrj.TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(208)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }

        /// <summary>
        /// Read-only on this wrapper: there is only a getter, which forwards the control's Active
        /// flag.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(209)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(210)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }

        /// <summary>
        /// The help file path is stored only on the control; the wrapper keeps no copy, so reading
        /// it again asks the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(211)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(212)]
        public virtual bool ScreenSnap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenSnap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenSnap = value;
            }
        }

        /// <summary>
        /// An int passed straight through with no range check, like PixelsPerInch.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(213)]
        public virtual int SnapBuffer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapBuffer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapBuffer = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(214)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Read-only on this wrapper, with only a getter forwarding the control's flag.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(215)]
        public virtual bool AlignDisabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }

        /// <summary>
        /// Read-only count taken from the control on each read; the wrapper does not track docked
        /// clients itself.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(216)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// Represents the Control Object's behavior 
        /// used to exchange in ambient properties. The 
        /// Property will simply return the value of the
        /// inner ActiveX object. 
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [DispId(-514)]
        public override bool Enabled
        {
            // Same fallback as Font: it returns the control's value when one is attached and
            // PropsValid is true, and the base-class value otherwise, so it never throws for a
            // missing control.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set before the control is touched, so the wrapper's own state
                // changes even when no control is attached. With a control attached, both end up
                // holding the same value.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// FunId through FormClassName, and UserId through IsCommited, are plain pass-throughs to
        /// same-named members of the control. Each uses the same null guard on get and set and no
        /// other checks.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(218)]
        public virtual string FunId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FunId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FunId = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
        public virtual string FunName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FunName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FunName = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual string InstanceName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InstanceName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InstanceName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InstanceName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InstanceName = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(221)]
        public virtual bool ReadOnly
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnly;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnly = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(222)]
        public virtual string FormClassName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormClassName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormClassName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormClassName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormClassName = value;
            }
        }

        /// <summary>
        /// Together with UserName, IP, PrjName and PrjId, this value is only stored on the control.
        /// The wrapper neither validates the string nor keeps a copy, so null or empty values go
        /// through unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(227)]
        public virtual string UserId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserId = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(228)]
        public virtual string UserName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(229)]
        public virtual string IP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IP;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IP = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(230)]
        public virtual string PrjName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrjName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrjName = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as its neighbours even though its DispId is lower than theirs.
        /// The DispId, not the order in this class, identifies the member to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(217)]
        public virtual string PrjId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrjId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrjId = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(231)]
        public virtual bool CanModify
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanModify", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanModify;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanModify", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanModify = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(232)]
        public virtual bool DataChanged
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataChanged;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataChanged = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(234)]
        public virtual bool IsNew
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsNew", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsNew;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsNew", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsNew = value;
            }
        }

        /// <summary>
        /// Typed int rather than bool, so it can hold more than two states. The meaning of each
        /// value is defined by the control, and this wrapper passes it through unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(235)]
        public virtual int IsCommited
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsCommited", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsCommited;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsCommited", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsCommited = value;
            }
        }

        /// <summary>
        /// Custom accessors store subscribers in EventHandlerOnOnActivate. Synchronized makes each
        /// accessor lock this wrapper instance, so concurrent add and remove calls on the same
        /// wrapper run one at a time while rebuilding the delegate.
        /// </summary>
        public event EventHandler OnActivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns the new handler itself, so the first
                // subscription needs no special case. Adding the same handler twice makes it run
                // twice.
                this.EventHandlerOnOnActivate = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnActivate, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove returns null once the last handler is gone, which
                // RaiseOnOnActivate treats as no subscribers. Removing a handler that was never
                // added leaves the list unchanged.
                this.EventHandlerOnOnActivate = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnActivate, value)));
            }
        }

        /// <summary>
        /// Same combine-and-remove pattern as OnActivate, backed by EventHandlerOnOnClick and fired
        /// through RaiseOnOnClick.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnClick = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnClick, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnClick = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnClick, value)));
            }
        }

        /// <summary>
        /// Same pattern, backed by EventHandlerOnOnCreate; OnDblClick, OnDestroy and OnDeactivate
        /// below repeat it with their own fields.
        /// </summary>
        public event EventHandler OnCreate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnCreate = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnCreate, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnCreate = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnCreate, value)));
            }
        }

        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnDblClick = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnDblClick, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnDblClick = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnDblClick, value)));
            }
        }

        public event EventHandler OnDestroy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnDestroy = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnDestroy, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnDestroy = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnDestroy, value)));
            }
        }

        public event EventHandler OnDeactivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnDeactivate = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnDeactivate, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnDeactivate = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnDeactivate, value)));
            }
        }

        /// <summary>
        /// Same pattern with the control-specific delegate type, so subscribers receive an
        /// IInstacneActiveXEvents_OnKeyPressEvent argument rather than EventArgs.
        /// </summary>
        public event IInstacneActiveXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnKeyPress = ((IInstacneActiveXEvents_OnKeyPressEventHandler)(Delegate.Combine(this.EventHandlerOnOnKeyPress, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnKeyPress = ((IInstacneActiveXEvents_OnKeyPressEventHandler)(Delegate.Remove(this.EventHandlerOnOnKeyPress, value)));
            }
        }
        /// <summary>
        /// Same pattern as OnActivate, backed by EventHandlerOnOnPaint and fired through
        /// RaiseOnOnPaint.
        /// </summary>
        public event EventHandler OnPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.EventHandlerOnOnPaint = ((EventHandler)(Delegate.Combine(this.EventHandlerOnOnPaint, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.EventHandlerOnOnPaint = ((EventHandler)(Delegate.Remove(this.EventHandlerOnOnPaint, value)));
            }
        }

        /// <summary>
        /// Save Instance 
        /// </summary>
        public virtual void Save()
        {
            // Same null guard as the properties, reported as a method invocation. Save returns
            // nothing, so the caller gets no result code from this wrapper.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }

        /// <summary>
        /// 提交实例
        /// </summary>
        public virtual int CommitInstance()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CommitInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's integer result is returned unchanged. What each value means is defined
            // by the control, and the wrapper does not turn any of them into exceptions.
            int commitInstanceReturn = this.ocx.CommitInstance();
            return commitInstanceReturn;
        }

        /// <summary>
        /// 服务端提交实例
        /// </summary>
        public virtual int ServerCommit(string id)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ServerCommit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The id string goes to the control as given, with no null or empty check here, and
            // the control's result code comes back unchanged.
            int retVal = this.ocx.ServerCommit(id);
            return retVal;
        }

        /// <summary>
        /// 服务端取消实例流程
        /// </summary>
        public virtual int ServerFlowCancel(string id)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ServerFlowCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same guard-forward-return pattern as ServerCommit, with id passed through unchanged.
            int retVal = this.ocx.ServerFlowCancel(id);
            return retVal;
        }

        /// <summary>
        /// 编辑实例
        /// </summary>
        public virtual int ModifyInstance(string id)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ModifyInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The id is forwarded as is; whether an unknown id fails is shown only by the returned
            // code from the control.
            int modifyInstanceReturn = this.ocx.ModifyInstance(id);
            return modifyInstanceReturn;
        }

        /// <summary>
        /// Uses the same guard-forward-return pattern as ModifyInstance: id goes to the control
        /// unchanged and the control's integer code is returned.
        /// </summary>
        public virtual int DeleteInstance(string id)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int deleteInstanceReturn = this.ocx.DeleteInstance(id);
            return deleteInstanceReturn;
        }

        /// <summary>
        /// 新建实例
        /// </summary>
        public virtual int NewInstance()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NewInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no id, unlike the other instance operations. The result is the control's
            // integer code, returned unchanged.
            int newInstanceReturn = this.ocx.NewInstance();
            return newInstanceReturn;
        }

        /// <summary>
        /// 查看实例
        /// </summary>
        public virtual int ViewInstance(string id)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ViewInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same pattern as ModifyInstance: id is passed through and the control's code is
            // returned unchanged.
            int viewInstanceReturn = this.ocx.ViewInstance(id);
            return viewInstanceReturn;
        }

        /// <summary>
        /// Uses ocx as the event source, so it depends on AttachInterfaces having set it first. Any
        /// exception from either step is caught and dropped. When ConnectionPointCookie throws,
        /// cookie keeps its previous value and no events arrive through this connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Create a new Event Multicaster object
            // and hook it up to the native object.
            try
            {
                // Created before the cookie because the cookie constructor needs it as the sink
                // object. It receives this wrapper, which gives it a reference to the wrapper's
                // internal Raise methods.
                this.eventMulticaster = new AxInstacneActiveXEventMulticaster(this);
                // Registers the multicaster with the attached control for the
                // IInstacneActiveXEvents interface. The returned cookie is what DetachSink later
                // disconnects.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, 
                                this.eventMulticaster, 
                                typeof(InstanceActivePrj.IInstacneActiveXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Undoes the registration made by CreateSink. If cookie is null because CreateSink failed
        /// or never ran, the resulting exception is caught and ignored, so no exception from
        /// Disconnect leaves this method.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Obtains the hosted object from the base class and casts it to the control's interface.
        /// This is the only place ocx is assigned. If GetOcx or the cast throws, the exception is
        /// dropped and ocx keeps its previous value, so later calls raise
        /// InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((InstanceActivePrj.IInstacneActiveX)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires OnActivate to all current subscribers in the order they subscribed, and does
        /// nothing when there are none. If a handler throws, the remaining handlers are skipped and
        /// the exception goes back to the caller. It is not called inside this class, and being
        /// internal it can only be reached from this assembly.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnActivate != null))
            {
                this.EventHandlerOnOnActivate(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnClick subscribers.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnClick != null))
            {
                this.EventHandlerOnOnClick(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnCreate subscribers.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnCreate != null))
            {
                this.EventHandlerOnOnCreate(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnDblClick subscribers.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnDblClick != null))
            {
                this.EventHandlerOnOnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnDestroy subscribers.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnDestroy != null))
            {
                this.EventHandlerOnOnDestroy(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnDeactivate subscribers.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnDeactivate != null))
            {
                this.EventHandlerOnOnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern, passing the sender and the OnKeyPress event object received by this method
        /// on to every subscriber.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IInstacneActiveXEvents_OnKeyPressEvent e)
        {
            if ((this.EventHandlerOnOnKeyPress != null))
            {
                this.EventHandlerOnOnKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnActivate, for OnPaint subscribers; with no
        /// subscribers the call has no effect.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            if ((this.EventHandlerOnOnPaint != null))
            {
                this.EventHandlerOnOnPaint(sender, e);
            }
        }
    }
}
