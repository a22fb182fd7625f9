/*
 * Flag values 0 and 1 for changing an instance's submit state.
 */
namespace Jalvovia.Core
{
    /// <summary>
    /// 修改实例提交状态时的标志(UpdatePackDataStateCommand)
    /// </summary>
    public enum POSubmitedState
    {
        NoSubmit = 0,
        Submited = 1
    }
}
