/*
 * Declares the identifier, code and name a storage object exposes as read-write strings.
 */
namespace Jalvovia.BizInterface
{
    /// <summary>
    /// 仓库接口
    /// </summary>
    public interface IStorage
    {
        string StorageId { get; set; }

        string StorageCode { get; set; }

        string StorageName { get; set; }
    }
}
