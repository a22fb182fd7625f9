// Stands in for SHDocVw.OLECMDID, the command ids of Internet Explorer's WebBrowser COM library (SHDocVw).
namespace SHDocVw
{
    public enum OLECMDID
    {
        OLECMDID_SAVEAS = 4,
        OLECMDID_PRINT = 6,
        OLECMDID_PRINTPREVIEW = 7
    }
}
