// Stands in for CSLA's Csla.Core.IParent: the object or list that holds a child (a child's Parent).
namespace Csla.Core
{
    public interface IParent
    {
    }
}
