// The coclass interface of the control: its default interface together with its events, as the interop
// assembly of a COM library gives each coclass (ActiveFormXClass names it).
namespace QueryActiveFormPrj
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("5FC74964-D99D-4B0E-8895-FD184458E5ED")]
    [CoClass(typeof(ActiveFormXClass))]
    public interface ActiveFormX : IActiveFormX, IActiveFormXEvents_Event
    {
    }
}
