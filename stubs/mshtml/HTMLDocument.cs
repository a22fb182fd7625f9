// Stands in for mshtml.HTMLDocument, the document object of Internet Explorer's MSHTML COM library.
// The browser stand-in (AxSHDocVw.AxWebBrowser) hands one out as its Document after a navigation.
namespace mshtml
{
    public class HTMLDocument
    {
    }
}
