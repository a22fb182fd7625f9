// Stands in for AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler, the handler of the WebBrowser's TitleChange event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);
}
