// Stands in for AxSHDocVw.DWebBrowserEvents2_NewWindow3EventHandler, the handler of the WebBrowser's NewWindow3 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NewWindow3EventHandler(object sender, DWebBrowserEvents2_NewWindow3Event e);
}
