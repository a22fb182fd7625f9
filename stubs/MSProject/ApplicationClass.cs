// Stands in for Microsoft.Office.Interop.MSProject.ApplicationClass of the Microsoft Project interop
// assembly, with which the WBS screens (Jalvovia.FoundationForm) open an .mpp file. Microsoft Project cannot be had here,
// so FileOpen refuses and Projects stays empty.
using System;

namespace Microsoft.Office.Interop.MSProject
{
    public class ApplicationClass
    {
        private readonly Projects _Projects = new Projects();

        public Projects Projects
        {
            get { return _Projects; }
        }

        public bool FileOpen(object Name, object ReadOnly, object Merge, object TaskInformation, object Table,
            object Sheet, object NoAuto, object UserID, object DatabasePassWord, object FormatID, object Map,
            PjPoolOpen openPool, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object XMLName)
        {
            throw new NotSupportedException("没有 Microsoft Project，无法打开 " + Name);
        }
    }
}
