// Stands in for PKPTComLIB.PrintSet, the print settings of the charts in the PKPT scheduling COM library that the
// scheduling control (pkpthdt) passes to its host. No member of it is called.
namespace PKPTComLIB
{
    public interface PrintSet
    {
    }
}
