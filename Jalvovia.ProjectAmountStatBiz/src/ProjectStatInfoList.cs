// The rows of a project amount statistics bill, which the controls of Jalvovia.ProjectAmountStatForm add to with
// SubList.AddNew().
using System;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 工程量统计明细
    /// </summary>
    [Serializable]
    public class ProjectStatInfoList : BaseSubListBiz<ProjectStatInfoList, ProjectStatInfo>
    {
        /// <summary>
        /// 新行：新标识，作为子对象
        /// </summary>
        protected override object AddNewCore()
        {
            ProjectStatInfo item = new ProjectStatInfo();
            item.Id = Guid.NewGuid().ToString();
            item.DoMarkAsChild();
            item.DoMarkAsNew();
            Add(item);
            return item;
        }
    }
}
