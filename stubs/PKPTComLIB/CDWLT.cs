// Stands in for PKPTComLIB.CDWLT, the activity-on-arrow network view in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface CDWLT
    {
    }
}
