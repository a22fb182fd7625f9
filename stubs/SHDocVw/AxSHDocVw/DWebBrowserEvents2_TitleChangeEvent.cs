// Stands in for AxSHDocVw.DWebBrowserEvents2_TitleChangeEvent, the arguments of the WebBrowser's TitleChange event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_TitleChangeEvent
    {
        public string text;

        public DWebBrowserEvents2_TitleChangeEvent(string text)
        {
            this.text = text;
        }
    }
}
