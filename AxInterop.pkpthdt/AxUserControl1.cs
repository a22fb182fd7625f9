/*
 * Hosts the COM control whose interface is pkpthdt._UserControl1 inside a Windows Forms control
 * and exposes its properties, methods and events as ordinary .NET members. AttachInterfaces is the
 * only place the interface pointer ocx is set, by casting what GetOcx returns. Until that cast
 * succeeds, every property and method throws InvalidActiveXStateException instead of calling into
 * COM. Each member checks ocx and then forwards to the same-named member, converting colors or
 * supplying a default argument where needed. CreateSink needs ocx already set; it connects an
 * AxUserControl1EventMulticaster to the control's event interface through a connection-point
 * cookie, DetachSink disconnects it, and the RaiseOn methods pass events to this class's
 * subscribers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using AxHost = AxHosting.AxHost;
using System.Drawing;
 
namespace Axpkpthdt
{
	/// <summary>
	/// This class wraps the AxHost functionality for UserControl1
	/// </summary>
  [DefaultEvent("TaskDblClick")]
  [DesignTimeVisible(true)]
  [ClsidAttribute("{c2f1cbcd-10c8-4086-82a1-a1a5547e7c57}")]
  public class AxUserControl1 : AxHost {
		/// <summary>
		/// Typed pointer to the hosted control's interface. It stays null until AttachInterfaces
		/// casts GetOcx's result successfully, and every public member tests it first, so while it
		/// is null each call ends in InvalidActiveXStateException.
		/// </summary>
		private pkpthdt._UserControl1 ocx = null;
    /// <summary>
    /// Holds the sink object created in CreateSink, which is handed to the connection-point cookie
    /// as the receiver of the control's events.
    /// </summary>
    private AxUserControl1EventMulticaster eventMulticaster = null;
    /// <summary>
    /// Connection to the control's __UserControl1 event interface. It is set in CreateSink and
    /// disconnected in DetachSink, and it stays null if construction in CreateSink throws.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie = null;

    /// <summary>
    /// Hands the base the same GUID string that the Clsid attribute on the class declares, so the
    /// two must be kept identical.
    /// </summary>
    public AxUserControl1 () : base ("c2f1cbcd-10c8-4086-82a1-a1a5547e7c57") {
    }

    /// <summary>
    /// Read-write pass-through. Hidden serialization keeps the designer from writing this value
    /// into generated code, so it has to be assigned at run time, once the control is attached.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027103)]
    public virtual bool AllowPopMenu {
      get {
        if (ocx == null) {
					// The exception names the member and whether a get or a set failed, which
					// tells the caller which call reached an unattached control.
					throw new AxHost.InvalidActiveXStateException("AllowPopMenu", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AllowPopMenu;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("AllowPopMenu", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AllowPopMenu = value;
      }
    }

    /// <summary>
    /// Same pattern as AllowPopMenu: a read-write flag forwarded to the control unchanged.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027102)]
    public virtual bool bnDelphi {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("bnDelphi", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.bnDelphi;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("bnDelphi", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.bnDelphi = value;
      }
    }

    /// <summary>
    /// Browsable(false) also hides this from the property grid. There is no setter, so the project
    /// object can be read but not replaced through this wrapper, and it is returned exactly as ocx
    /// gives it, with no wrapping.
    /// </summary>
    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027101)]
    public virtual PKPTComLIB.CProject gProject {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gProject", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gProject;
      }
    }

    /// <summary>
    /// Read-only and non-browsable like gProject; the tasks object comes straight from the control.
    /// </summary>
    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027100)]
    public virtual PKPTComLIB.CTasks gTasks {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gTasks", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gTasks;
      }
    }

    /// <summary>
    /// gPrintSet, gCalendar, gHDT, gDWLT and gSWLT follow the same read-only, non-browsable
    /// pattern, each returning the control's typed object without conversion.
    /// </summary>
    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027099)]
    public virtual PKPTComLIB.PrintSet gPrintSet {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gPrintSet", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gPrintSet;
      }
    }

    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027098)]
    public virtual PKPTComLIB.CCalendar gCalendar {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gCalendar", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gCalendar;
      }
    }

    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027097)]
    public virtual PKPTComLIB.CHDT gHDT {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gHDT", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gHDT;
      }
    }

    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027096)]
    public virtual PKPTComLIB.CDWLT gDWLT {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gDWLT", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gDWLT;
      }
    }

    [Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027095)]
    public virtual PKPTComLIB.CSWLT gSWLT {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("gSWLT", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.gSWLT;
      }
    }

    /// <summary>
    /// Read-only: no setter is exposed, so callers can observe this flag but cannot assign it
    /// through the wrapper.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027094)]
    public virtual bool bnShowFrontLine {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("bnShowFrontLine", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.bnShowFrontLine;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027093)]
    public virtual bool AllowShowWorkInfo {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AllowShowWorkInfo", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AllowShowWorkInfo;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("AllowShowWorkInfo", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AllowShowWorkInfo = value;
      }
    }

    /// <summary>
    /// Typed as object, so callers must cast it or use late binding to reach the grid's members.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027092)]
    public virtual object grid {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("grid", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.grid;
      }
    }

    /// <summary>
    /// Column count forwarded as int. Nothing here checks the value, so any range rule is the
    /// control's own.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027091)]
    public virtual int Cols {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.Cols;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Cols = value;
      }
    }

    /// <summary>
    /// Row count, forwarded without checks exactly like Cols.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027090)]
    public virtual int Rows {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.Rows;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Rows = value;
      }
    }

    /// <summary>
    /// Cell text forwarded as a string in both directions; the wrapper passes whatever it is given
    /// straight through.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027085)]
    public virtual string GridText {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("GridText", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.GridText;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("GridText", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.GridText = value;
      }
    }

    /// <summary>
    /// bnChanged, bnReadProject and BnModify are read-only status flags whose values are computed
    /// inside the control; the wrapper only reads them.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027083)]
    public virtual bool bnChanged {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("bnChanged", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.bnChanged;
      }
    }

    /// <summary>
    /// The DateTime crosses the COM boundary through interop marshaling; the wrapper applies no
    /// time-zone or range conversion of its own.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027082)]
    public virtual System.DateTime dateCheck {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("dateCheck", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.dateCheck;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("dateCheck", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.dateCheck = value;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027081)]
    public virtual bool bnShowStartEndLine {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("bnShowStartEndLine", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.bnShowStartEndLine;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("bnShowStartEndLine", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.bnShowStartEndLine = value;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027080)]
    public virtual bool AllowEdit {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AllowEdit", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AllowEdit;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("AllowEdit", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AllowEdit = value;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027079)]
    public virtual bool AllowDrag {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AllowDrag", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AllowDrag;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("AllowDrag", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AllowDrag = value;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027078)]
    public virtual string FormatString {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.FormatString;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.FormatString = value;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027077)]
    public virtual bool bnReadProject {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("bnReadProject", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.bnReadProject;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027076)]
    public virtual bool BnModify {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("BnModify", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.BnModify;
      }
    }

    /// <summary>
    /// A 16-bit value passed unchanged, so a caller holding an int must narrow it first; the
    /// meaning of each value is defined by the control.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027075)]
    public virtual short HdtStyle {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("HdtStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.HdtStyle;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("HdtStyle", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.HdtStyle = value;
      }
    }

    /// <summary>
    /// XML exchanged as plain text; no parsing or validation happens in the wrapper, so malformed
    /// input reaches the control as is.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027074)]
    public virtual string WorkResInfoXML {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("WorkResInfoXML", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.WorkResInfoXML;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("WorkResInfoXML", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.WorkResInfoXML = value;
      }
    }

    /// <summary>
    /// Exposed under a different name from the control's BackColor and converted on each access.
    /// The getter turns the control's OLE color into a System.Drawing.Color with
    /// GetColorFromOleColor, and the setter converts back with GetOleColorFromColor. ComAliasName
    /// records that the COM-side type is a 32-bit unsigned value.
    /// </summary>
    [DispId(1745027073)]
    [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Drawing.Color CtlBackColor {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return AxHost.GetColorFromOleColor(ocx.BackColor);
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.BackColor = AxHost.GetOleColorFromColor(value);
      }
    }

    /// <summary>
    /// Background style forwarded as a short without checks.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1745027072)]
    public virtual short BackStyle {
      get {
        if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.BackStyle;
      }
      set {
        if (ocx == null) {
						throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.BackStyle = value;
      }
    }

		/// <summary>
		/// Each event below is raised only by its matching RaiseOn method at the end of the class.
		/// TaskDblClick is the default event the designer wires up, per the DefaultEvent attribute.
		/// </summary>
		public event __UserControl1_TaskDblClickEventHandler TaskDblClick;
		public event __UserControl1_TaskClickEventHandler TaskClick;
		public event __UserControl1_GridDblClickEventHandler GridDblClick;
		public event __UserControl1_GridClickEventHandler GridClick;
		public event __UserControl1_MenuClickEventHandler MenuClick;
		public event __UserControl1_MouseUpEventHandler MouseUpEvent;
		public event __UserControl1_RulerDblClickEventHandler RulerDblClick;
    /// <summary>
    /// Forwards five bool display flags in one call. All five share a type, so swapped arguments
    /// compile without error and reach the control in the wrong positions.
    /// </summary>
    public virtual void Set_hdt(bool bQFX, bool bName, bool bRelationLine, bool bHLine, bool bFree) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("Set_hdt", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.Set_hdt(bQFX, bName, bRelationLine, bHLine, bFree);
    }

    /// <summary>
    /// Returns the control's result as a string; a null from the control comes back as null.
    /// </summary>
    public virtual string GetXML() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("GetXML", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.GetXML();
      return ret;
    }

    /// <summary>
    /// UpgradeTask, DegradeTask and DelTask take no arguments and return the control's result as an
    /// untyped object, which the caller must inspect itself.
    /// </summary>
    public virtual object UpgradeTask() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("UpgradeTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.UpgradeTask();
      return ret;
    }

    public virtual object DegradeTask() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("DegradeTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.DegradeTask();
      return ret;
    }

    public virtual object DelTask() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("DelTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.DelTask();
      return ret;
    }

    /// <summary>
    /// Forwards with no arguments; the wrapper adds only the ocx check.
    /// </summary>
    public virtual void redrawTaskID() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("redrawTaskID", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.redrawTaskID();
    }

    /// <summary>
    /// AddRestDay and RemoveRestDay forward a single date. How a duplicate add or the removal of an
    /// absent date is handled is left to the control.
    /// </summary>
    public virtual void AddRestDay(System.DateTime d) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("AddRestDay", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.AddRestDay(d);
    }

    public virtual void RemoveRestDay(System.DateTime d) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("RemoveRestDay", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.RemoveRestDay(d);
    }

    /// <summary>
    /// Both arguments pass through unchanged. i is a short, so its accepted range is whatever the
    /// control enforces.
    /// </summary>
    public virtual void SetWeeklyRest(short i, bool b) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetWeeklyRest", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetWeeklyRest(i, b);
    }

    /// <summary>
    /// SaveToProject, SaveToNPL and ReadNPL forward argument-free calls. Any persistence they
    /// perform happens inside the control.
    /// </summary>
    public virtual void SaveToProject() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SaveToProject", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveToProject();
    }

    public virtual void SaveToNPL() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SaveToNPL", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveToNPL();
    }

    public virtual void ReadNPL() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ReadNPL", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ReadNPL();
    }

    /// <summary>
    /// mfile is passed by reference, so the control may replace the caller's string. The bool
    /// result is the control's own outcome.
    /// </summary>
    public virtual bool OpenFile(ref string mfile) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      bool ret = (bool) ocx.OpenFile(ref mfile);
      return ret;
    }

    /// <summary>
    /// Passes strWBS by reference and casts the returned object to CTask. A null result casts
    /// without error and is returned as null.
    /// </summary>
    public virtual PKPTComLIB.CTask getTaskFromWBS(ref string strWBS) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("getTaskFromWBS", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      PKPTComLIB.CTask ret = (PKPTComLIB.CTask) ocx.getTaskFromWBS(ref strWBS);
      return ret;
    }

    /// <summary>
    /// Argument-free forward, like the other Show methods' direct overloads.
    /// </summary>
    public virtual void ShowHDT() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowHDT", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ShowHDT();
    }

    /// <summary>
    /// Parameterless overload. It builds an argument array holding a boxed short 0 and calls the
    /// interface method named ShowDWLT by reflection, which lets a constant stand in for the ref
    /// short parameter. Any value the control writes back lands in paramsArray and is discarded.
    /// </summary>
    public virtual void ShowDWLT() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowDWLT", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
			object[] paramsArray = new object[]{
				(short)0
			};
      System.Type type0 = typeof(pkpthdt._UserControl1);
			System.Reflection.MethodInfo method0 = type0.GetMethod("ShowDWLT");
			// Errors thrown by the control arrive wrapped in TargetInvocationException here,
			// unlike the ref overload below, which calls the interface directly.
			method0.Invoke(ocx, paramsArray);
    }

    /// <summary>
    /// Calls the control directly with the caller's variable, so any new value the control assigns
    /// to intWindowsState is visible to the caller afterwards.
    /// </summary>
    public virtual void ShowDWLT(ref short intWindowsState) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowDWLT", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ShowDWLT(ref intWindowsState);
    }

    /// <summary>
    /// Same reflection-based default as ShowDWLT(), passing 0 as the window state to ShowSwlt and
    /// discarding any written-back value.
    /// </summary>
    public virtual void ShowSwlt() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowSwlt", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
			object[] paramsArray = new object[]{
				(short)0
			};
      System.Type type0 = typeof(pkpthdt._UserControl1);
			System.Reflection.MethodInfo method0 = type0.GetMethod("ShowSwlt");
			method0.Invoke(ocx, paramsArray);
    }

    /// <summary>
    /// Direct call; changes to intWindowsState flow back to the caller.
    /// </summary>
    public virtual void ShowSwlt(ref short intWindowsState) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowSwlt", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ShowSwlt(ref intWindowsState);
    }

    /// <summary>
    /// Same reflection-based default as ShowDWLT(), passing 0 as the window state to ShowWBS.
    /// </summary>
    public virtual void ShowWBS() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowWBS", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
			object[] paramsArray = new object[]{
				(short)0
			};
      System.Type type0 = typeof(pkpthdt._UserControl1);
			System.Reflection.MethodInfo method0 = type0.GetMethod("ShowWBS");
			method0.Invoke(ocx, paramsArray);
    }

    /// <summary>
    /// Direct call with the caller's variable, as in the other ref overloads.
    /// </summary>
    public virtual void ShowWBS(ref short intWindowsState) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowWBS", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ShowWBS(ref intWindowsState);
    }

    /// <summary>
    /// Returns the control's string result unchanged.
    /// </summary>
    public virtual string SetShowWorkInfo() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetShowWorkInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.SetShowWorkInfo();
      return ret;
    }

    /// <summary>
    /// Supplies 0 as the style and calls the interface directly, not by reflection as ShowDWLT()
    /// does.
    /// </summary>
    public virtual object SetPlanTrack() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetPlanTrack", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
    object ret = (object) ocx.SetPlanTrack(0);
      return ret;
    }

    /// <summary>
    /// intTStyle is forwarded unchanged and the control's result is returned as object.
    /// </summary>
    public virtual object SetPlanTrack(short intTStyle) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetPlanTrack", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.SetPlanTrack(intTStyle);
      return ret;
    }

    /// <summary>
    /// Passes 0 for bnShow. The parameter is a short, not a bool, so callers of the other overload
    /// pick the numeric value themselves.
    /// </summary>
    public virtual object SetFrontLine() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetFrontLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
    object ret = (object) ocx.SetFrontLine(0);
      return ret;
    }

    public virtual object SetFrontLine(short bnShow) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetFrontLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.SetFrontLine(bnShow);
      return ret;
    }

    /// <summary>
    /// Returns the control's identifier string as is, including null.
    /// </summary>
    public virtual string GetCurrentWorkID() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("GetCurrentWorkID", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.GetCurrentWorkID();
      return ret;
    }

    /// <summary>
    /// The get_/set_ pairs from here through get_MenuText expose the control's indexed properties
    /// as methods. index selects the column, row or menu item, and param0 is the value to store.
    /// None of them checks index, so an out-of-range value reaches the control.
    /// </summary>
    public virtual void set_ColWidth(int index, int param0) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("set_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.set_ColWidth(index, param0);
    }

    public virtual int get_ColWidth(int index) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("get_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      int ret = (int) ocx.get_ColWidth(index);
      return ret;
    }

    /// <summary>
    /// Reads the visibility flag of column index; set_ColVisible below writes it.
    /// </summary>
    public virtual bool get_ColVisible(int index) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("get_ColVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      bool ret = (bool) ocx.get_ColVisible(index);
      return ret;
    }

    public virtual void set_ColVisible(int index, bool param0) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("set_ColVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.set_ColVisible(index, param0);
    }

    /// <summary>
    /// Row heights use the same index-then-value order as set_ColWidth.
    /// </summary>
    public virtual void set_RowHeight(int index, int param0) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("set_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.set_RowHeight(index, param0);
    }

    public virtual int get_RowHeight(int index) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("get_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      int ret = (int) ocx.get_RowHeight(index);
      return ret;
    }

    /// <summary>
    /// row and col select one grid cell. For example, set_TextMatrix(1, 2, "x") followed by
    /// get_TextMatrix(1, 2) reads back whatever the control stored for that cell.
    /// </summary>
    public virtual void set_TextMatrix(int row, int col, string param0) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("set_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.set_TextMatrix(row, col, param0);
    }

    public virtual string get_TextMatrix(int row, int col) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("get_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.get_TextMatrix(row, col);
      return ret;
    }

    /// <summary>
    /// index is a short here, unlike the int indexes used for columns and rows.
    /// </summary>
    public virtual void set_MenuText(short index, string param0) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("set_MenuText", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.set_MenuText(index, param0);
    }

    public virtual string get_MenuText(short index) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("get_MenuText", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.get_MenuText(index);
      return ret;
    }

    /// <summary>
    /// n is passed by reference, so the control may change the caller's value.
    /// </summary>
    public virtual void SetExtMnu(ref short n) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetExtMnu", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetExtMnu(ref n);
    }

    /// <summary>
    /// The file name is passed by reference, so the control may rewrite the caller's string.
    /// </summary>
    public virtual void SaveMetaFile_hdt(ref string mfilename) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SaveMetaFile_hdt", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveMetaFile_hdt(ref mfilename);
    }

    /// <summary>
    /// DoPreview, mnuOptions and mnuPrintSet_Click forward with no arguments or result. Whatever
    /// they do happens inside the control.
    /// </summary>
    public virtual void DoPreview() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("DoPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.DoPreview();
    }

    public virtual void mnuOptions() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("mnuOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.mnuOptions();
    }

    public virtual void mnuPrintSet_Click() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("mnuPrintSet_Click", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.mnuPrintSet_Click();
    }

    /// <summary>
    /// hdtRedraw, readP3, showTask, key, CalRestDay, readProject and SetDelphi likewise forward
    /// bare calls after the ocx check.
    /// </summary>
    public virtual void hdtRedraw() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("hdtRedraw", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.hdtRedraw();
    }

    public virtual void readP3() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("readP3", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.readP3();
    }

    public virtual void showTask() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("showTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.showTask();
    }

    public virtual void key() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("key", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.key();
    }

    public virtual void CalRestDay() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("CalRestDay", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.CalRestDay();
    }

    public virtual void readProject() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("readProject", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.readProject();
    }

    public virtual void SetDelphi() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SetDelphi", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetDelphi();
    }

    /// <summary>
    /// Returns the control's bool result as is.
    /// </summary>
    public virtual bool WTAdd() {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("WTAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      bool ret = (bool) ocx.WTAdd();
      return ret;
    }

    /// <summary>
    /// Both tasks are passed by reference, so the control may replace either object in the caller's
    /// variables. The bool is the control's result.
    /// </summary>
    public virtual bool AddTask(
			ref PKPTComLIB.CTask oldTask, 
			ref PKPTComLIB.CTask newTask) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("AddTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      bool ret = (bool) ocx.AddTask(ref oldTask, ref newTask);
      return ret;
    }

    /// <summary>
    /// Dates travel as strings, so their format is whatever the control parses. The parameter
    /// dateCheck hides the property of the same name inside this method, so the call passes the
    /// argument, not the property value.
    /// </summary>
    public virtual object ShowWorkInfoFromXmlFile(
			string xmlFileName, 
			string startDate, 
			string dateCheck) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowWorkInfoFromXmlFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.ShowWorkInfoFromXmlFile(xmlFileName, startDate, dateCheck);
      return ret;
    }

    /// <summary>
    /// Same as the file variant, but takes the XML text itself.
    /// </summary>
    public virtual object ShowWorkInfoFromXml(
			string xmlString, 
			string startDate, 
			string strDateCheck) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("ShowWorkInfoFromXml", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.ShowWorkInfoFromXml(xmlString, startDate, strDateCheck);
      return ret;
    }

    /// <summary>
    /// A task, an MSXML IXMLDOMDocument2 and an IXMLDOMNode are all passed by reference, so the
    /// control may replace any of them in the caller's variables.
    /// </summary>
    public virtual object WriteTaskXML(
			ref PKPTComLIB.CTask mTask, 
			ref MSXML2.IXMLDOMDocument2 xmldoc, 
			ref MSXML2.IXMLDOMNode rootnode) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("WriteTaskXML", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.WriteTaskXML(ref mTask, ref xmldoc, ref rootnode);
      return ret;
    }

    /// <summary>
    /// Passes the file name and returns the control's string result unchanged.
    /// </summary>
    public virtual string SaveWorkInfoToXml(string strXmlFile) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("SaveWorkInfoToXml", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      string ret = (string) ocx.SaveWorkInfoToXml(strXmlFile);
      return ret;
    }

    /// <summary>
    /// loadWorkResXMLFile takes a file name, while loadWorkResXML below takes XML text. Both return
    /// the control's result as object.
    /// </summary>
    public virtual object loadWorkResXMLFile(string xmlFileName) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("loadWorkResXMLFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.loadWorkResXMLFile(xmlFileName);
      return ret;
    }

    public virtual object loadWorkResXML(string xmlString) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("loadWorkResXML", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object ret = (object) ocx.loadWorkResXML(xmlString);
      return ret;
    }

    /// <summary>
    /// All three inputs are passed by reference. duration is a float, so fractional values reach
    /// the control, and the result is cast to CTask, with null passing through.
    /// </summary>
    public virtual PKPTComLIB.CTask NewTask(
			ref short iID, 
			ref string name, 
			ref float duration) {
      if (ocx == null) {
        throw new AxHost.InvalidActiveXStateException("NewTask", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      PKPTComLIB.CTask ret = (PKPTComLIB.CTask) ocx.NewTask(ref iID, ref name, ref duration);
      return ret;
    }

    /// <summary>
    /// Creates the multicaster, passing it this wrapper, then opens a connection point on ocx for
    /// the __UserControl1 event interface. This needs ocx already set by AttachInterfaces. Any
    /// exception is caught and dropped, which leaves no event connection, so cookie may still be
    /// null and the events above are never raised.
    /// </summary>
    protected override void CreateSink() {
      try {
        eventMulticaster = new AxUserControl1EventMulticaster(this);
        cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(pkpthdt.__UserControl1));
      } catch (Exception) {
      }
    }

    /// <summary>
    /// Disconnects the event connection. If CreateSink failed and cookie is null, the resulting
    /// exception is caught too, so this method never propagates an error.
    /// </summary>
    protected override void DetachSink() {
      try {
        cookie.Disconnect();
      } catch (Exception) {
      }
    }

    /// <summary>
    /// The only assignment to ocx. If GetOcx throws, or returns an object that does not implement
    /// _UserControl1, the exception is caught and ocx keeps its previous value, so the public
    /// members keep throwing InvalidActiveXStateException.
    /// </summary>
    protected override void AttachInterfaces() {
      try {
        ocx = (pkpthdt._UserControl1) this.GetOcx();
      } catch (Exception) {
      }
    }

    /// <summary>
    /// Invokes TaskDblClick subscribers with the sender and arguments as received; with no
    /// subscribers the call does nothing. It is internal, so only code in this assembly can raise
    /// the event.
    /// </summary>
    internal void RaiseOnTaskDblClick(object sender, __UserControl1_TaskDblClickEvent e){
    				if ( TaskDblClick != null ) {
					TaskDblClick(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern for TaskClick.
    /// </summary>
    internal void RaiseOnTaskClick(object sender, __UserControl1_TaskClickEvent e){
    				if ( TaskClick != null ) {
					TaskClick(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern for GridDblClick.
    /// </summary>
    internal void RaiseOnGridDblClick(object sender, __UserControl1_GridDblClickEvent e){
    				if ( GridDblClick != null ) {
					GridDblClick(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern for GridClick.
    /// </summary>
    internal void RaiseOnGridClick(object sender, __UserControl1_GridClickEvent e){
    				if ( GridClick != null ) {
					GridClick(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern for MenuClick.
    /// </summary>
    internal void RaiseOnMenuClick(object sender, __UserControl1_MenuClickEvent e){
    				if ( MenuClick != null ) {
					MenuClick(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern, raising the event declared under the name MouseUpEvent.
    /// </summary>
    internal void RaiseOnMouseUpEvent(object sender, __UserControl1_MouseUpEvent e){
    				if ( MouseUpEvent != null ) {
					MouseUpEvent(sender, e);
    				}
		}

    /// <summary>
    /// Same pattern for RulerDblClick.
    /// </summary>
    internal void RaiseOnRulerDblClick(object sender, __UserControl1_RulerDblClickEvent e){
    				if ( RulerDblClick != null ) {
					RulerDblClick(sender, e);
    				}
		}


	}
}
