namespace Main.Options
{
    /// <summary>
    /// 上传事件处理
    /// </summary>
    public delegate void UploadEventHandler(object sender, UploadEventArgs e);
}
