// Stands in for CSLA's Csla.Core.ChildChangedEventArgs: which child changed, and how.
using System;
using System.ComponentModel;

namespace Csla.Core
{
    /// <summary>
    /// Unlike CSLA's, carries no ListChangedArgs for child list changes.
    /// </summary>
    public class ChildChangedEventArgs : EventArgs
    {
        private object _childObject;
        private PropertyChangedEventArgs _propertyArgs;

        internal ChildChangedEventArgs(object childObject, PropertyChangedEventArgs propertyArgs)
        {
            _childObject = childObject;
            _propertyArgs = propertyArgs;
        }

        public object ChildObject { get { return _childObject; } }
        public PropertyChangedEventArgs PropertyChangedArgs { get { return _propertyArgs; } }
    }
}
