// Stands in for AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler, the handler of the WebBrowser's ProgressChange event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
}
