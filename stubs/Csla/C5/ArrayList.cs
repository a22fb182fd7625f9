// Stands in for the Csla.C5.ArrayList<T> collection that the code names: a plain growable list.
using System.Collections.Generic;

namespace Csla.C5
{
    public class ArrayList<T> : List<T>
    {
    }
}
