// Stands in for stdole.IFontDisp, the OLE font of the stdole type library, through which the ActiveX
// interop assemblies and their AxHost wrappers hand fonts to a control. No member of it is called.
namespace stdole
{
    public interface IFontDisp
    {
    }
}
