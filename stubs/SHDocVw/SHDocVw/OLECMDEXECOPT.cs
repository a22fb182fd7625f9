// Stands in for SHDocVw.OLECMDEXECOPT, the command options of Internet Explorer's WebBrowser COM library (SHDocVw).
namespace SHDocVw
{
    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DODEFAULT = 0
    }
}
