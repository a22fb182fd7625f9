// The coclass interface of the control: its default interface together with its events, as the interop
// assembly of a COM library gives each coclass (the rest of this assembly names it).
namespace BaseInfoActivePrj
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("C873DCF5-B25E-4990-A746-7AF91FAC930F")]
    [CoClass(typeof(BaseInfoActiveFormXClass))]
    public interface BaseInfoActiveFormX : IBaseInfoActiveFormX, IBaseInfoActiveFormXEvents_Event
    {
    }
}
