/*
 * A tree selection dialog whose list holds the ZLUnitActivityDivideList entries of one project,
 * looked up by the Id passed at construction.
 */
using Jalvovia.Dlg;

using Jalvovia.ProjectManageBiz.Query;

namespace Jalvovia.ProjectManageForm.Dlg
{
    /// <summary>
    /// 专项20J7中的设计文件清单归档/分类
    /// </summary>
    public class SelectZLUnitActivityInfoDlg : TreeSelectDlg<ZLUnitActivityDivideList, ZLUnitActivityItem>
    {
        private SelectZLUnitActivityInfoDlg() { }

        /// <summary>
        /// 带项目Id号的构造函数
        /// </summary>
        /// <param name="prjId"></param>
        public SelectZLUnitActivityInfoDlg(string prjId)
        {
            // Only this constructor fills _list; the private parameterless one assigns nothing
            // here.
            _list = ZLUnitActivityDivideList.GetByPrjId(prjId);
        }
    }
}
