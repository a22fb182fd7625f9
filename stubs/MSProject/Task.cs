// Stands in for Microsoft.Office.Interop.MSProject.Task of the Microsoft Project interop assembly:
// one task, of which Jalvovia.FoundationForm reads ID, WBS, Name and Notes.
namespace Microsoft.Office.Interop.MSProject
{
    public class Task
    {
        public int ID { get; set; }

        public string WBS { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }
    }
}
