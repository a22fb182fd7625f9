// Stands in for PKPTComLIB.CCalendar, the working calendar in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface CCalendar
    {
    }
}
