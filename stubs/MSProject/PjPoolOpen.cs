// Stands in for Microsoft.Office.Interop.MSProject.PjPoolOpen of the Microsoft Project interop
// assembly: how FileOpen opens a resource pool (Jalvovia.FoundationForm passes pjPoolReadOnly).
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjPoolOpen
    {
        pjPromptPool = 0,
        pjPoolReadOnly = 1,
        pjPoolReadWrite = 2,
        pjPoolAndSharers = 3,
        pjDoNotOpenPool = 4
    }
}
