// Stands in for AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler, the handler of the WebBrowser's NavigateComplete2 event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
}
