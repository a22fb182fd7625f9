// Stands in for AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler, the handler of the WebBrowser's BeforeNavigate2 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
}
