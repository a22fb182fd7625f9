// Stands in for CSLA's Csla.CommandBase: an object that runs its DataPortal_Execute through DataPortal.Execute.
using System;

namespace Csla
{
    [Serializable]
    public abstract class CommandBase
    {
        protected virtual void DataPortal_Execute()
        {
            throw new NotSupportedException("DataPortal_Execute is not implemented");
        }
    }
}
