// Stands in for CSLA's Csla.RunLocalAttribute. The portal here always runs in process, so it only marks the method.
using System;

namespace Csla
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RunLocalAttribute : Attribute
    {
    }
}
