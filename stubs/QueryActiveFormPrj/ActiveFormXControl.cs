// Stands in for ActiveFormX, the query ActiveX form of the QueryActiveFormPrj library, which AxActiveFormX hosts.
// A plain control: it keeps the project and the query form class that its host sets and shows them; the query
// form that the ActiveX shows is not here.
namespace QueryActiveFormPrj
{
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ProgId("QueryActiveFormPrj.ActiveFormX")]
    [Guid("4C95EB0D-CDB6-4CB3-9CD7-023A528E45F8")]
    public class ActiveFormXControl : UserControl, IActiveFormX
    {
        private readonly Label label = new Label();
        private string prjID;
        private string prjName;
        private string formClassName;
        private Font font = DefaultFont;

        public ActiveFormXControl()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
        }

        public string PrjID
        {
            get { return prjID; }
            set { prjID = value; ShowState(); }
        }

        public string PrjName
        {
            get { return prjName; }
            set { prjName = value; ShowState(); }
        }

        public string FormClassName
        {
            get { return formClassName; }
            set { formClassName = value; ShowState(); }
        }

        private void ShowState()
        {
            label.Text = (prjName ?? "") + " " + (formClassName ?? "");
        }

        stdole.IFontDisp IActiveFormX.get_Font()
        {
            return new stdole.StdFont(font);
        }

        void IActiveFormX.let_Font(stdole.IFontDisp Value)
        {
            stdole.StdFont stdFont = Value as stdole.StdFont;
            if (stdFont != null)
            {
                font = stdFont.Font;
                Font = font;
            }
        }

        void IActiveFormX.set_Font(ref stdole.IFontDisp Value)
        {
            ((IActiveFormX)this).let_Font(Value);
        }
    }
}
