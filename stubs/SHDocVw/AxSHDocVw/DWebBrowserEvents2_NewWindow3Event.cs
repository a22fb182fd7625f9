// Stands in for AxSHDocVw.DWebBrowserEvents2_NewWindow3Event, the arguments of the WebBrowser's NewWindow3 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_NewWindow3Event
    {
        public object ppDisp;
        public bool cancel;
        public string bstrUrl;

        public DWebBrowserEvents2_NewWindow3Event(object ppDisp, bool cancel, string bstrUrl)
        {
            this.ppDisp = ppDisp;
            this.cancel = cancel;
            this.bstrUrl = bstrUrl;
        }
    }
}
