// Stands in for AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event, the arguments of the WebBrowser's BeforeNavigate2 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_BeforeNavigate2Event
    {
        public object uRL;
        public bool cancel;

        public DWebBrowserEvents2_BeforeNavigate2Event(object uRL, bool cancel)
        {
            this.uRL = uRL;
            this.cancel = cancel;
        }
    }
}
