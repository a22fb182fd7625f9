using System;
using Jalvovia.Core;

namespace Main.Options
{
    /// <summary>
    /// 上传到更新服务器的文件，按 Id 在 UploadFileList 中查找
    /// </summary>
    [Serializable]
    public class FileUpdate4Server : BaseInfoBiz<FileUpdate4Server>
    {
    }
}
