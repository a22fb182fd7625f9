// Stands in for UserControl1, the scheduling control (bar chart and network diagrams of a project's tasks)
// of the pkpthdt library, which AxUserControl1 hosts. A plain control: it keeps the settings that its host
// sets and raises MouseUp (__UserControl1) to the advised sinks from its own window. It holds no project:
// the project, task, calendar, print and chart objects are none, nothing is read or changed, and what works
// on a schedule is not supported.
namespace pkpthdt
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxHosting;

    [ProgId("pkpthdt.UserControl1")]
    [Guid("C2F1CBCD-10C8-4086-82A1-A1A5547E7C57")]
    public class UserControl1Control : UserControl, _UserControl1, IConnectionPointContainer
    {
        private readonly ConnectionPoint events;

        public UserControl1Control()
        {
            events = new ConnectionPoint(this, typeof(__UserControl1));
        }

        public bool AllowPopMenu { get; set; }
        public bool bnDelphi { get; set; }
        public bool AllowShowWorkInfo { get; set; }
        public int Cols { get; set; }
        public int Rows { get; set; }
        public string GridText { get; set; }
        public System.DateTime dateCheck { get; set; }
        public bool bnShowStartEndLine { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowDrag { get; set; }
        public string FormatString { get; set; }
        public short HdtStyle { get; set; }
        public string WorkResInfoXML { get; set; }
        public short BackStyle { get; set; }

        PKPTComLIB.CProject _UserControl1.gProject { get { return null; } }
        PKPTComLIB.CTasks _UserControl1.gTasks { get { return null; } }
        PKPTComLIB.PrintSet _UserControl1.gPrintSet { get { return null; } }
        PKPTComLIB.CCalendar _UserControl1.gCalendar { get { return null; } }
        PKPTComLIB.CHDT _UserControl1.gHDT { get { return null; } }
        PKPTComLIB.CDWLT _UserControl1.gDWLT { get { return null; } }
        PKPTComLIB.CSWLT _UserControl1.gSWLT { get { return null; } }
        object _UserControl1.grid { get { return null; } }
        bool _UserControl1.bnShowFrontLine { get { return false; } }
        bool _UserControl1.bnChanged { get { return false; } }
        bool _UserControl1.bnReadProject { get { return false; } }
        bool _UserControl1.BnModify { get { return false; } }

        uint _UserControl1.BackColor
        {
            get { return (uint)ColorTranslator.ToOle(BackColor); }
            set { BackColor = ColorTranslator.FromOle((int)value); }
        }

        public void SetExtMnu(ref short n)
        {
            throw NoScheduler();
        }

        public void SaveMetaFile_hdt(ref string Mfilename)
        {
            throw NoScheduler();
        }

        public void DoPreview()
        {
            throw NoScheduler();
        }

        public void mnuOptions()
        {
            throw NoScheduler();
        }

        public void mnuPrintSet_Click()
        {
            throw NoScheduler();
        }

        public void hdtRedraw()
        {
            throw NoScheduler();
        }

        public void readP3()
        {
            throw NoScheduler();
        }

        public void showTask()
        {
            throw NoScheduler();
        }

        public void key()
        {
            throw NoScheduler();
        }

        public void CalRestDay()
        {
            throw NoScheduler();
        }

        public void readProject()
        {
            throw NoScheduler();
        }

        public void SetDelphi()
        {
            throw NoScheduler();
        }

        public bool WTAdd()
        {
            throw NoScheduler();
        }

        public bool AddTask(ref PKPTComLIB.CTask oldTask, ref PKPTComLIB.CTask NewTask)
        {
            throw NoScheduler();
        }

        public object ShowWorkInfoFromXmlFile(string xmlFileName, string startDate, string dateCheck)
        {
            throw NoScheduler();
        }

        public object ShowWorkInfoFromXml(string XmlString, string startDate, string strDateCheck)
        {
            throw NoScheduler();
        }

        public object WriteTaskXML(ref PKPTComLIB.CTask mTask, ref MSXML2.IXMLDOMDocument2 xmldoc, ref MSXML2.IXMLDOMNode rootnode)
        {
            throw NoScheduler();
        }

        public string SaveWorkInfoToXml(string strXmlFile)
        {
            throw NoScheduler();
        }

        public object loadWorkResXMLFile(string xmlFileName)
        {
            throw NoScheduler();
        }

        public object loadWorkResXML(string XmlString)
        {
            throw NoScheduler();
        }

        public PKPTComLIB.CTask NewTask(ref short iID, ref string name, ref float duration)
        {
            throw NoScheduler();
        }

        public PKPTComLIB.CTask getTaskFromWBS(ref string strWBS)
        {
            throw NoScheduler();
        }

        public void ShowHDT()
        {
            throw NoScheduler();
        }

        public void ShowDWLT(ref short intWindowsState)
        {
            throw NoScheduler();
        }

        public void ShowSwlt(ref short intWindowsState)
        {
            throw NoScheduler();
        }

        public void ShowWBS(ref short intWindowsState)
        {
            throw NoScheduler();
        }

        public string SetShowWorkInfo()
        {
            throw NoScheduler();
        }

        public object SetPlanTrack(short intTStyle)
        {
            throw NoScheduler();
        }

        public object SetFrontLine(short bnShow)
        {
            throw NoScheduler();
        }

        public string GetCurrentWorkID()
        {
            throw NoScheduler();
        }

        public bool get_ColVisible(int Index)
        {
            throw NoScheduler();
        }

        public void set_ColVisible(int Index, bool p1)
        {
            throw NoScheduler();
        }

        public void set_RowHeight(int Index, int p1)
        {
            throw NoScheduler();
        }

        public int get_RowHeight(int Index)
        {
            throw NoScheduler();
        }

        public void set_TextMatrix(int row, int col, string p2)
        {
            throw NoScheduler();
        }

        public string get_TextMatrix(int row, int col)
        {
            throw NoScheduler();
        }

        public void set_MenuText(short Index, string p1)
        {
            throw NoScheduler();
        }

        public string get_MenuText(short Index)
        {
            throw NoScheduler();
        }

        public void Set_hdt(bool bQFX, bool bName, bool bRelationLine, bool bHLine, bool bFree)
        {
            throw NoScheduler();
        }

        public string GetXML()
        {
            throw NoScheduler();
        }

        public object UpgradeTask()
        {
            throw NoScheduler();
        }

        public object DegradeTask()
        {
            throw NoScheduler();
        }

        public object DelTask()
        {
            throw NoScheduler();
        }

        public void redrawTaskID()
        {
            throw NoScheduler();
        }

        public void AddRestDay(DateTime D)
        {
            throw NoScheduler();
        }

        public void RemoveRestDay(DateTime D)
        {
            throw NoScheduler();
        }

        public void SetWeeklyRest(short i, bool b)
        {
            throw NoScheduler();
        }

        public void SaveToProject()
        {
            throw NoScheduler();
        }

        public void SaveToNPL()
        {
            throw NoScheduler();
        }

        public void ReadNPL()
        {
            throw NoScheduler();
        }

        public bool OpenFile(ref string mfile)
        {
            throw NoScheduler();
        }

        public int get_ColWidth(int Index)
        {
            throw NoScheduler();
        }

        public void set_ColWidth(int Index, int p1)
        {
            throw NoScheduler();
        }

        private static NotSupportedException NoScheduler()
        {
            return new NotSupportedException("The schedule of the pkpthdt ActiveX control is not available here.");
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == events.EventInterface.GUID ? events : null;
        }

        // Buttons and shift keys as the control reports them: left 1, right 2, middle 4; shift 1, ctrl 2, alt 4.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            short button = (short)((e.Button & MouseButtons.Left) != 0 ? 1 : (e.Button & MouseButtons.Right) != 0 ? 2 : (e.Button & MouseButtons.Middle) != 0 ? 4 : 0);
            Keys modifiers = ModifierKeys;
            short shift = (short)(((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0));
            foreach (__UserControl1 sink in events.Sinks)
            {
                float x = e.X;
                float y = e.Y;
                sink.MouseUp(ref button, ref shift, ref x, ref y);
            }
        }
    }
}
