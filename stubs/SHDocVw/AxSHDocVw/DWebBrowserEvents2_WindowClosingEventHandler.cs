// Stands in for AxSHDocVw.DWebBrowserEvents2_WindowClosingEventHandler, the handler of the WebBrowser's WindowClosing event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_WindowClosingEventHandler(object sender, DWebBrowserEvents2_WindowClosingEvent e);
}
