// Stands in for AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler, the handler of the WebBrowser's DocumentComplete event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
}
