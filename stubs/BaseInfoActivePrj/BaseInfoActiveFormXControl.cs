// Stands in for BaseInfoActiveFormX, the base-info ActiveX form of the BaseInfoActivePrj library, which
// AxBaseInfoActiveFormX hosts. A plain control: it keeps the properties that its host sets, takes the common
// ones from the control itself, and raises its events (IBaseInfoActiveFormXEvents) to the advised sinks
// from its own window's events (ActiveFormControl). The base-info form that the ActiveX shows is not here.
namespace BaseInfoActivePrj
{
    using System.Runtime.InteropServices;
    using AxHosting;

    [ProgId("BaseInfoActivePrj.BaseInfoActiveFormX")]
    [Guid("B5A7F1C2-1710-457D-889C-BD9866F8A4BE")]
    public class BaseInfoActiveFormXControl : ActiveFormControl, IBaseInfoActiveFormX
    {
        public BaseInfoActiveFormXControl()
            : base(typeof(IBaseInfoActiveFormXEvents))
        {
        }

        public TxActiveFormBorderStyle AxBorderStyle { get; set; }
        public TxPrintScale PrintScale { get; set; }

        bool IBaseInfoActiveFormX.DoubleBuffered
        {
            get { return AxDoubleBuffered; }
            set { AxDoubleBuffered = value; }
        }

        bool IBaseInfoActiveFormX.Enabled
        {
            get { return AxEnabled; }
            set { AxEnabled = value; }
        }

        stdole.IFontDisp IBaseInfoActiveFormX.get_Font()
        {
            return GetFontDisp();
        }

        void IBaseInfoActiveFormX.let_Font(stdole.IFontDisp Value)
        {
            LetFont(Value);
        }

        void IBaseInfoActiveFormX.set_Font(ref stdole.IFontDisp Value)
        {
            LetFont(Value);
        }
    }
}
