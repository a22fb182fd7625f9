// Stands in for AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEventHandler, the handler of the WebBrowser's CommandStateChange event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);
}
