// Stands in for Microsoft.Office.Interop.MSProject.Project of the Microsoft Project interop assembly:
// an open project, of which Jalvovia.FoundationForm reads WBS and Tasks.
namespace Microsoft.Office.Interop.MSProject
{
    public class Project
    {
        private readonly Tasks _Tasks = new Tasks();

        public string WBS { get; set; }

        public Tasks Tasks
        {
            get { return _Tasks; }
        }
    }
}
