// Stands in for MSXML2.IXMLDOMDocument2 of Microsoft XML (msxml), named in the scheduling control's
// WriteTaskXML signature (pkpthdt). No member of it is called.
namespace MSXML2
{
    public interface IXMLDOMDocument2
    {
    }
}
