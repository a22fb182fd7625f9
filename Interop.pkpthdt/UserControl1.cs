// The coclass interface of the control: its default interface together with its events, as the interop
// assembly of a COM library gives each coclass (UserControl1Class names it).
namespace pkpthdt
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("D45E60CA-A6FC-4066-9D0D-F8A56AC81435")]
    [CoClass(typeof(UserControl1Class))]
    public interface UserControl1 : _UserControl1, __UserControl1_Event
    {
    }
}
