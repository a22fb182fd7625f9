// Stands in for Microsoft.Office.Interop.MSProject.Projects of the Microsoft Project interop
// assembly: the projects open in Project, walked by foreach in Jalvovia.FoundationForm.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.MSProject
{
    public class Projects : IEnumerable
    {
        private readonly List<Project> _Items = new List<Project>();

        public IEnumerator GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }
}
