// The coclass interface of the control: its default interface together with its events, as the interop
// assembly of a COM library gives each coclass (InstacneActiveXClass names it).
namespace InstanceActivePrj
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("2956EC56-A724-468B-88FF-04951917B3D7")]
    [CoClass(typeof(InstacneActiveXClass))]
    public interface InstacneActiveX : IInstacneActiveX, IInstacneActiveXEvents_Event
    {
    }
}
