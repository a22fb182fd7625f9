// Stands in for AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent, the arguments of the WebBrowser's DocumentComplete event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object uRL;

        public DWebBrowserEvents2_DocumentCompleteEvent(object uRL)
        {
            this.uRL = uRL;
        }
    }
}
