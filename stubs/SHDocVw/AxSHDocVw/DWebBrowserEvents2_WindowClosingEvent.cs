// Stands in for AxSHDocVw.DWebBrowserEvents2_WindowClosingEvent, the arguments of the WebBrowser's WindowClosing event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_WindowClosingEvent
    {
        public bool cancel;

        public DWebBrowserEvents2_WindowClosingEvent(bool cancel)
        {
            this.cancel = cancel;
        }
    }
}
