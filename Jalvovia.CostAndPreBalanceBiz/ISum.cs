/*
 * Defines a contract for types exposing a read-only total as a double.
 */
namespace Jalvovia.CostAndPreBalanceBiz;

public interface ISum
{
    public double Sum { get; }
}
