/*
 * Id, code and name of the work activity (工作部位) linked to a business object.
 */
namespace Jalvovia.BizInterface
{
    /// <summary>
    /// 工作部位(作业)接口
    /// </summary>
    public interface IActivity
    {
        string ActivityId { get; set; }

        string ActivityCode { get; set; }

        string ActivityName { get; set; }
    }
}
