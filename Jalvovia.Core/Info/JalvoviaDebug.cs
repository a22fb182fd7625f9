/*
 * Keeps one process-wide flag in a static field, which stays true until some code assigns false.
 */
namespace Jalvovia.Core.Info
{
    /// <summary>
    /// 调试设置：ErrToFile 表示出错信息是否写入文件(默认写入)，窗口可以关掉
    /// </summary>
    public static class JalvoviaDebug
    {
        private static bool _ErrToFile = true;

        public static bool ErrToFile
        {
            get { return _ErrToFile; }
            set { _ErrToFile = value; }
        }
    }
}
