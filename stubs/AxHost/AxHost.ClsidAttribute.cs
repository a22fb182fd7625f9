// Stands in for AxHost.ClsidAttribute, the CLSID of the ActiveX control that a wrapper hosts.
namespace AxHosting
{
    using System;

    public abstract partial class AxHost
    {
        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string val;

            public ClsidAttribute(string clsid)
            {
                val = clsid;
            }

            public string Value
            {
                get { return val; }
            }
        }
    }
}
