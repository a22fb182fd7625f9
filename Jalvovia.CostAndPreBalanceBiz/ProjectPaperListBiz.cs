/*
 * A child list of project drawing items; the constructor marks it so it is saved through its
 * owning parent.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
//----------------------------------------
//项目图纸信息列表  列表
//
//----------------------------------------

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class ProjectPaperListBiz : BaseInfoListBiz<ProjectPaperListBiz, ProjectPaperItem>
    {

        #region Constructor

        public ProjectPaperListBiz()
        {
            MarkAsChild();
        }

        #endregion


    }
}
