/*
 * Declares the read-write string properties through which a material record exposes its identity
 * and descriptive attributes.
 */
namespace Jalvovia.MatManageBiz.Interface
{
    /// <summary>
    /// 物资属性接口
    /// </summary>
    public interface IMatProperty
    {
        string MatId { get; set; }

        string MatCode { get; set; }

        string MatName { get; set; }

        string MatUnits { get; set; }

        string MatType { get; set; }

        string MatQuality { get; set; }
    }
}
