// Stands in for PKPTComLIB.CHDT, the bar chart (Gantt) view in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface CHDT
    {
    }
}
