/*
 * Holds one server entry as plain fields: Wbs identifies it, Pwbs links it to a parent entry,
 * FileName names it and IsFolder tells folders from files. Setters store values directly with no
 * checks or change notification.
 */
using System;
using Jalvovia.Core;

namespace Main.Options
{
    /// <summary>
    /// 更新服务器上的一个文件或文件夹，Pwbs 为所在文件夹的 Wbs
    /// </summary>
    [Serializable]
    public class FileUpdateServerItem : BaseInfoBiz<FileUpdateServerItem>
    {
        /// <summary>
        /// String fields start empty rather than null, and IsFolder starts false.
        /// </summary>
        private string _Wbs = "";
        private string _Pwbs = "";
        private string _FileName = "";
        private bool _IsFolder;

        public string Wbs
        {
            get { return _Wbs; }
            set { _Wbs = value; }
        }

        public string Pwbs
        {
            get { return _Pwbs; }
            set { _Pwbs = value; }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// 是否文件夹
        /// </summary>
        public bool IsFolder
        {
            get { return _IsFolder; }
            set { _IsFolder = value; }
        }
    }
}
