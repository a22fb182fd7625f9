// Stands in for AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event, the arguments of the WebBrowser's NavigateComplete2 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        public object uRL;

        public DWebBrowserEvents2_NavigateComplete2Event(object uRL)
        {
            this.uRL = uRL;
        }
    }
}
