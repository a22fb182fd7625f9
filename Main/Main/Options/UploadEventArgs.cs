using System;

namespace Main.Options
{
    /// <summary>
    /// 上传事件参数
    /// </summary>
    public class UploadEventArgs : EventArgs
    {
    }
}
