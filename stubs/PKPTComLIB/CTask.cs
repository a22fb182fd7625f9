// Stands in for PKPTComLIB.CTask, a task of the schedule in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface CTask
    {
    }
}
