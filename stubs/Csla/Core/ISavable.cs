// Stands in for CSLA's Csla.Core.ISavable.
namespace Csla.Core
{
    public interface ISavable
    {
        object Save();
    }
}
