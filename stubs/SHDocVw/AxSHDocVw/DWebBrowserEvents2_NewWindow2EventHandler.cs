// Stands in for AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler, the handler of the WebBrowser's NewWindow2 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);
}
