// Stands in for MSXML2.IXMLDOMNode of Microsoft XML (msxml), named in the scheduling control's
// WriteTaskXML signature (pkpthdt). No member of it is called.
namespace MSXML2
{
    public interface IXMLDOMNode
    {
    }
}
