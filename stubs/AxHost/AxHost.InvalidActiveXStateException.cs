// Stands in for AxHost.InvalidActiveXStateException, thrown by a wrapper's member while no control is
// attached.
namespace AxHosting
{
    using System;

    public abstract partial class AxHost
    {
        public class InvalidActiveXStateException : Exception
        {
            private readonly string name;
            private readonly ActiveXInvokeKind kind;

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " of " + name + " is not possible while the ActiveX control is not attached.")
            {
                this.name = name;
                this.kind = kind;
            }
        }
    }
}
