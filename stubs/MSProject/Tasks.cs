// Stands in for Microsoft.Office.Interop.MSProject.Tasks of the Microsoft Project interop assembly:
// a project's tasks, walked by foreach and counted in Jalvovia.FoundationForm.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.MSProject
{
    public class Tasks : IEnumerable
    {
        private readonly List<Task> _Items = new List<Task>();

        public int Count
        {
            get { return _Items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }
}
