/*
 * Wraps a COM ActiveX form control, identified by a fixed class id, as a hosted control that .NET
 * code can place on a form and drive through ordinary properties and events. AttachInterfaces
 * stores the object returned by GetOcx in ocx. Nearly every property then forwards its get or set
 * straight to that object, and throws InvalidActiveXStateException while ocx is still null.
 * CreateSink connects a multicaster object to the control's event interface and keeps the
 * connection cookie so that DetachSink can disconnect it. The internal RaiseOn methods turn
 * incoming calls into .NET events, and a small class and delegate carry the key-press value.
 */
namespace AxBaseInfoActivePrj
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AxHost = AxHosting.AxHost;
    
    
    /// <summary>
    /// Makes the wrapper visible in designers and tags it with the same GUID that the constructor
    /// passes to the base. If one string changes without the other, they name different COM
    /// classes.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{b5a7f1c2-1710-457d-889c-bd9866f8a4be}")]
    public class AxBaseInfoActiveFormX : AxHost
    {
        
        /// <summary>
        /// Typed view of the hosted COM object. It is null until AttachInterfaces succeeds, and
        /// while it is null every accessor that guards on it with a throw raises
        /// InvalidActiveXStateException.
        /// </summary>
        private BaseInfoActivePrj.IBaseInfoActiveFormX ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink, built with a reference to this
        /// wrapper. This field keeps it reachable for as long as the wrapper lives.
        /// </summary>
        private AxBaseInfoActiveFormXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Result of connecting the sink, and DetachSink calls Disconnect on it. It stays null if
        /// CreateSink threw before the assignment completed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id to the base constructor in bare form without braces; apart from the
        /// braces it matches the ClsidAttribute value above.
        /// </summary>
        public AxBaseInfoActiveFormX() : 
                base("b5a7f1c2-1710-457d-889c-bd9866f8a4be")
        {
        }
        
        /// <summary>
        /// Dispatch id 201 binds this to the control's own Visible member, not to anything on the
        /// wrapper. Browsable(false) keeps it out of the property grid, and Hidden stops the
        /// designer from writing it into generated code, so it is only set from code after ocx
        /// exists; before that, both accessors throw.
        /// </summary>
        [DispIdAttribute(201)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean CtlVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// No Browsable attribute, so it still shows in the property grid. Hidden serialization
        /// means a value typed there is not written into designer code. Get and set both throw
        /// until ocx is attached.
        /// </summary>
        [DispIdAttribute(202)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean AutoScroll
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Maps to the control's AutoSize member through dispatch id 203; the value is forwarded
        /// unchanged in both directions.
        /// </summary>
        [DispIdAttribute(203)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean CtlAutoSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// The enum type comes from the interop assembly, so values pass to and from the control
        /// with no translation here.
        /// </summary>
        [DispIdAttribute(204)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual BaseInfoActivePrj.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }
        
        /// <summary>
        /// Uses a negative dispatch id rather than the 2xx range of the custom members. The string
        /// is passed through as is, and no empty or null check happens in the wrapper.
        /// </summary>
        [DispIdAttribute(-518)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String Caption
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side holds this as an unsigned 32-bit OLE colour,
        /// while .NET callers see a System.Drawing.Color.
        /// </summary>
        [DispIdAttribute(-501)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color Color
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Every read converts the control's current OLE colour afresh; nothing is cached
                // on the wrapper.
                return AxHost.GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The conversion back to an OLE colour happens on every write, after the null
                // check, so no conversion occurs when the setter throws.
                this.ocx.Color = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Unlike most members here, Font overrides the base property and never throws for a
        /// missing control. Reads fall back to base.Font when ocx is null or PropsValid() returns
        /// false.
        /// </summary>
        [DispIdAttribute(-512)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(true)]
        [ComAliasNameAttribute("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((ocx != null) 
                            && PropsValid()))
                {
                    // Only asks the control once it is attached and its properties are valid, then
                    // turns the returned IFontDisp into a .NET Font.
                    return AxHost.GetFontFromIFont(this.ocx.get_Font());
                }
                return base.Font;
            }
            set
            {
                // The IFontDisp is built before anything else, even when ocx is null, in which
                // case it goes unused.
                stdole.IFontDisp oleFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                // Storing the font on the base keeps the fallback getter in step. A font set
                // before the control attaches is what later reads return until PropsValid()
                // becomes true.
                base.Font = value;
                if ((ocx != null))
                {
                    // let_Font is the COM by-value property-put form of Font. It is only called
                    // once the control is attached, so earlier values reach the control only if
                    // set again.
                    this.ocx.let_Font(oleFont);
                }
            }
        }
        
        /// <summary>
        /// Forwarded as a plain Boolean with no local state; reading it before attachment throws.
        /// </summary>
        [DispIdAttribute(205)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean KeyPreview
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// Passed through without any range check, so zero or a negative number reaches the control
        /// exactly as given.
        /// </summary>
        [DispIdAttribute(206)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 PixelsPerInch
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }
        
        /// <summary>
        /// Enum from the interop assembly, forwarded unchanged.
        /// </summary>
        [DispIdAttribute(207)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual BaseInfoActivePrj.TxPrintScale PrintScale
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Forwarded Boolean; the wrapper does not rescale anything itself when it changes.
        /// </summary>
        [DispIdAttribute(208)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean Scaled
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so the value can only change on the control's side. It is
        /// hidden from the grid and from designer code.
        /// </summary>
        [DispIdAttribute(209)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean Active
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden, so it is only reachable from code, and only after ocx
        /// exists.
        /// </summary>
        [DispIdAttribute(210)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean DropTarget
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        /// <summary>
        /// The string goes to the control unchanged. No path check or file lookup happens in the
        /// wrapper.
        /// </summary>
        [DispIdAttribute(211)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String HelpFile
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }
        
        /// <summary>
        /// Forwarded Boolean, hidden from the grid and designer code.
        /// </summary>
        [DispIdAttribute(212)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean ScreenSnap
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenSnap;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenSnap = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded with no bounds check; any Int32, including zero or a negative value,
        /// is handed to the control.
        /// </summary>
        [DispIdAttribute(213)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 SnapBuffer
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapBuffer;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapBuffer = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the control's value through dispatch id 214, not any buffering of the
        /// wrapper itself.
        /// </summary>
        [DispIdAttribute(214)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean DoubleBuffered
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only flag reported by the control; the wrapper offers no way to set it.
        /// </summary>
        [DispIdAttribute(215)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean AlignDisabled
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// Read-only count taken from the control on each read; nothing is cached.
        /// </summary>
        [DispIdAttribute(216)]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 VisibleDockClientCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// Overrides the base and, like Font, never throws. When the control is attached and
        /// PropsValid() is true, reads report the control's state; otherwise they report the base
        /// value.
        /// </summary>
        [DispIdAttribute(-514)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public override System.Boolean Enabled
        {
            get
            {
                if (((ocx != null) 
                            && PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base is updated first, so the wrapper's own enabled state changes even with
                // no control attached. The control is told only when ocx exists, and a value set
                // before attachment is not replayed later.
                base.Enabled = value;
                if ((ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// String forwarded unchanged; throws before attachment like the other custom members.
        /// </summary>
        [DispIdAttribute(217)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String PrjId
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrjId;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrjId = value;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged through dispatch id 218.
        /// </summary>
        [DispIdAttribute(218)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String FunName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FunName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FunName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FunName = value;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged through dispatch id 219; no validation of the class name
        /// happens here.
        /// </summary>
        [DispIdAttribute(219)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String FormClassName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormClassName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormClassName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormClassName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormClassName = value;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged through dispatch id 220.
        /// </summary>
        [DispIdAttribute(220)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String PrjName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrjName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrjName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrjName = value;
            }
        }
        
        /// <summary>
        /// Forwarded Boolean; the wrapper itself does not block input when it is true.
        /// </summary>
        [DispIdAttribute(221)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean ReadOnly
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnly;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnly = value;
            }
        }
        
        /// <summary>
        /// Dispatch id 229 follows 221 with a gap. Each id must equal the control's own member id,
        /// whatever the order of declarations here. The string is not parsed or checked.
        /// </summary>
        [DispIdAttribute(229)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String IP
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IP;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IP = value;
            }
        }
        
        /// <summary>
        /// Field-like events that hold their handler lists directly. Each fires only when its
        /// matching internal RaiseOn method runs.
        /// </summary>
        public event System.EventHandler OnActivate;

        public event System.EventHandler OnClick;

        public event System.EventHandler OnCreate;

        public event System.EventHandler OnDblClick;

        public event System.EventHandler OnDestroy;

        public event System.EventHandler OnDeactivate;

        /// <summary>
        /// Uses the custom delegate so handlers receive the key value in an object rather than
        /// plain EventArgs.
        /// </summary>
        public event IBaseInfoActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;

        public event System.EventHandler OnPaint;

        /// <summary>
        /// Creates the multicaster first, because the cookie needs it as the sink. If either step
        /// throws, the exception is dropped: no events arrive, and cookie may be left null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxBaseInfoActiveFormXEventMulticaster(this);
                // The events interface type selects which connection point on ocx receives the
                // sink, so ocx has to be set before this runs.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BaseInfoActivePrj.IBaseInfoActiveFormXEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink. Any exception, including the null reference raised when CreateSink
        /// never set cookie, is caught and discarded, so detaching never fails outward.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Casts the object from GetOcx to the control's interface. If the cast throws, ocx keeps
        /// its previous value (null on first attach) and the guarded properties keep throwing. A
        /// null from GetOcx is stored as null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((BaseInfoActivePrj.IBaseInfoActiveFormX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can raise the event. The sender is passed on
        /// as given rather than replaced with this wrapper, and nothing happens when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if ((this.OnActivate != null))
            {
                this.OnActivate(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnOnActivate: a null check, then one call that runs every attached
        /// handler in order.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and arguments unchanged to the OnCreate handlers, if any are attached.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if ((this.OnCreate != null))
            {
                this.OnCreate(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and arguments unchanged to the OnDblClick handlers, if any are attached.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and arguments unchanged to the OnDestroy handlers, if any are attached.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if ((this.OnDestroy != null))
            {
                this.OnDestroy(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and arguments unchanged to the OnDeactivate handlers, if any are
        /// attached.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if ((this.OnDeactivate != null))
            {
                this.OnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Every handler receives the same argument object. If a handler overwrites e.key, handlers
        /// invoked after it see the new value.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IBaseInfoActiveFormXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and arguments unchanged to the OnPaint handlers, if any are attached.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if ((this.OnPaint != null))
            {
                this.OnPaint(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries the key value of a key-press event. As a class rather than a struct, one mutable
    /// instance is shared by every handler of a single raise.
    /// </summary>
    public class IBaseInfoActiveFormXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Public 16-bit field stored as given. Nothing here converts it to a char or a Keys value,
        /// and handlers may read or overwrite it.
        /// </summary>
        public short key;

        /// <summary>
        /// Stores the value with no range check; any short, including zero or a negative number, is
        /// kept.
        /// </summary>
        public IBaseInfoActiveFormXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
    
    /// <summary>
    /// Handler signature for OnKeyPress, taking the sender and the key-press object instead of
    /// EventArgs.
    /// </summary>
    public delegate void IBaseInfoActiveFormXEvents_OnKeyPressEventHandler(object sender, IBaseInfoActiveFormXEvents_OnKeyPressEvent e);
}
