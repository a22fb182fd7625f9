// Stands in for InstacneActiveX, the flow-instance ActiveX form of the InstanceActivePrj library, which
// AxInstacneActiveX hosts. A plain control: it keeps the properties that its host sets, takes the common
// ones from the control itself, and raises its events (IInstacneActiveXEvents) to the advised sinks from its
// own window's events (ActiveFormControl). The instance form and its storage are not here, so opening,
// saving, deleting and committing an instance are not supported.
namespace InstanceActivePrj
{
    using System;
    using System.Runtime.InteropServices;
    using AxHosting;

    [ProgId("InstanceActivePrj.InstacneActiveX")]
    [Guid("08296DC1-C959-4257-90EC-81B298105EF4")]
    public class InstacneActiveXControl : ActiveFormControl, IInstacneActiveX
    {
        public InstacneActiveXControl()
            : base(typeof(IInstacneActiveXEvents))
        {
        }

        public TxActiveFormBorderStyle AxBorderStyle { get; set; }
        public TxPrintScale PrintScale { get; set; }
        public string FunId { get; set; }
        public string InstanceName { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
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

        bool IInstacneActiveX.DoubleBuffered
        {
            get { return AxDoubleBuffered; }
            set { AxDoubleBuffered = value; }
        }

        bool IInstacneActiveX.Enabled
        {
            get { return AxEnabled; }
            set { AxEnabled = value; }
        }

        stdole.IFontDisp IInstacneActiveX.get_Font()
        {
            return GetFontDisp();
        }

        void IInstacneActiveX.let_Font(stdole.IFontDisp Value)
        {
            LetFont(Value);
        }

        void IInstacneActiveX.set_Font(ref stdole.IFontDisp Value)
        {
            LetFont(Value);
        }
    }
}
