// Stands in for UserControl1, the scheduling control (bar chart and network diagrams of a project's tasks)
// of the pkpthdt library, which AxUserControl1 hosts. A plain control: it keeps the settings that its host
// sets and raises MouseUp (__UserControl1) to the advised sinks from its own window. It holds no project:
// the project, task, calendar, print and chart objects are none, and what works on a schedule is not supported,
// except what the scheduling screens of Jalvovia.PKPTForm use: ShowWorkInfoFromXml shows the tasks of a schedule's XML
// (root/tasks/task with id, wbs, name, plansdate, planedate, plantime, facts, facte, ljwc) as rows of its grid
// (TextMatrix, Rows, Cols; row 0 the captions) with a bar a task for the planned and the actual dates.
namespace pkpthdt
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using System.Xml;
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
        // The grid of the schedule: row 0 the captions, then a row a task.
        private static readonly string[] Fields = { "id", "wbs", "name", "plansdate", "planedate", "plantime", "facts", "facte", "ljwc" };
        private static readonly string[] Captions = { "序号", "WBS", "工作名称", "计划开始", "计划完成", "工期", "实际开始", "实际完成", "累计完成" };
        private string[,] matrix = new string[1, Fields.Length];

        public int Cols
        {
            get { return matrix.GetLength(1); }
            set { Resize(Rows, value); }
        }

        public int Rows
        {
            get { return matrix.GetLength(0); }
            set { Resize(value, Cols); }
        }

        private void Resize(int rows, int cols)
        {
            string[,] resized = new string[rows, cols];
            for (int r = 0; r < Math.Min(rows, Rows); r++)
                for (int c = 0; c < Math.Min(cols, Cols); c++)
                    resized[r, c] = matrix[r, c];
            matrix = resized;
            Invalidate();
        }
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
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(XmlString);
            XmlNodeList tasks = doc.SelectNodes("/root/tasks/task");
            matrix = new string[tasks.Count + 1, Fields.Length];
            for (int c = 0; c < Fields.Length; c++)
                matrix[0, c] = Captions[c];
            for (int r = 0; r < tasks.Count; r++)
                for (int c = 0; c < Fields.Length; c++)
                {
                    XmlNode node = tasks[r].SelectSingleNode(Fields[c]);
                    string text = node == null ? "" : node.InnerText;
                    DateTime date;
                    if (c >= 3 && c != 5 && c < 8 && text.Length > 0 && DateTime.TryParse(text, out date))
                        text = date.ToString("yyyy-MM-dd");
                    matrix[r + 1, c] = text;
                }
            DateTime check;
            if (DateTime.TryParse(strDateCheck, out check))
                dateCheck = check;
            Invalidate();
            return null;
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
            matrix[row, col] = p2;
            Invalidate();
        }

        public string get_TextMatrix(int row, int col)
        {
            return matrix[row, col];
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

        /// <summary>
        /// Always throws here, while a COM IConnectionPointContainer returns an enumerator of its
        /// connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gives null for any other interface without an error, while a COM container fails such a
        /// call with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == events.EventInterface.GUID ? events : null;
        }

        // The grid's columns on the left (name and planned dates), the bars on the right: planned dates in blue
        // over the whole span of the schedule, actual dates in red below them.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Cols < Fields.Length)
                return;
            DateTime first = DateTime.MaxValue, last = DateTime.MinValue;
            for (int r = 1; r < Rows; r++)
                foreach (int c in new[] { 3, 4, 6, 7 })
                {
                    DateTime d;
                    if (DateTime.TryParse(matrix[r, c], out d))
                    {
                        if (d < first) first = d;
                        if (d > last) last = d;
                    }
                }
            const int rowHeight = 20;
            int[] columns = { 2, 3, 4 };
            int[] widths = { 160, 80, 80 };
            int chartLeft = 330;
            double days = Math.Max(1, (last - first).TotalDays);
            for (int r = 0; r < Rows; r++)
            {
                int y = r * rowHeight;
                int x = 4;
                for (int i = 0; i < columns.Length; i++)
                {
                    e.Graphics.DrawString(matrix[r, columns[i]] ?? "", Font, Brushes.Black, new RectangleF(x, y + 3, widths[i], rowHeight));
                    x += widths[i];
                }
                e.Graphics.DrawLine(Pens.LightGray, 0, y + rowHeight - 1, Width, y + rowHeight - 1);
                if (r == 0 || first > last)
                    continue;
                float scale = (float)((Width - chartLeft - 10) / days);
                DrawBar(e.Graphics, Brushes.SteelBlue, matrix[r, 3], matrix[r, 4], first, scale, chartLeft, y + 3);
                DrawBar(e.Graphics, Brushes.IndianRed, matrix[r, 6], matrix[r, 7], first, scale, chartLeft, y + 12);
            }
        }

        private static void DrawBar(Graphics g, Brush brush, string start, string end, DateTime first, float scale, int left, int y)
        {
            DateTime s, f;
            if (!DateTime.TryParse(start, out s))
                return;
            if (!DateTime.TryParse(end, out f))
                f = s;
            g.FillRectangle(brush, left + (float)(s - first).TotalDays * scale, y, Math.Max(2, (float)(f - s).TotalDays * scale), 5);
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
