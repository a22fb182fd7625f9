/*
 * Declares four parameterless methods, each returning one condition value as a string.
 */
namespace Jalvovia.Core.Interface
{
    public interface IFlowConditionValue
    {
        string ConditionValue1();
        string ConditionValue2();
        string ConditionValue3();
        string ConditionValue4();
    }
}
