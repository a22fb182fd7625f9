// Stands in for AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEvent, the arguments of the WebBrowser's CommandStateChange event
// (ActiveX wrapper of Internet Explorer's SHDocVw COM library).
namespace AxSHDocVw
{
    public class DWebBrowserEvents2_CommandStateChangeEvent
    {
        public int command;
        public bool enable;

        public DWebBrowserEvents2_CommandStateChangeEvent(int command, bool enable)
        {
            this.command = command;
            this.enable = enable;
        }
    }
}
