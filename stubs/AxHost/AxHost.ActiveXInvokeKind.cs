// Stands in for AxHost.ActiveXInvokeKind, which member access failed in an InvalidActiveXStateException.
namespace AxHosting
{
    public abstract partial class AxHost
    {
        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }
    }
}
