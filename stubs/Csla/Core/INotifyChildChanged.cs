// Stands in for CSLA's Csla.Core.INotifyChildChanged.
using System;

namespace Csla.Core
{
    public interface INotifyChildChanged
    {
        event EventHandler<ChildChangedEventArgs> ChildChanged;
    }
}
