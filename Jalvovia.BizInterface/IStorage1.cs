/*
 * Id, code and name of the transfer-in storage; all three names carry the suffix 1.
 */
namespace Jalvovia.BizInterface
{
    /// <summary>
    /// 调入方仓库接口
    /// </summary>
    public interface IStorage1
    {
        string StorageId1 { get; set; }

        string StorageCode1 { get; set; }

        string StorageName1 { get; set; }
    }
}
