// Stands in for PKPTComLIB.CTasks, the task list of the schedule in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface CTasks
    {
    }
}
