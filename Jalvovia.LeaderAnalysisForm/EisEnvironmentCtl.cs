/*
 * Wraps EisEnvironmentInfoListBiz in the tree-list control base. The flag constructor forwards its
 * flag; the parameterless one creates the biz without one.
 */
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 环境管理控件（领导分析查询）：flag 传给 EisEnvironmentInfoListBiz
    /// </summary>
    public class EisEnvironmentCtl : EisAQInfoListControl
    {
        public EisEnvironmentCtl()
        {
            this.BizObject = new EisEnvironmentInfoListBiz();
        }

        public EisEnvironmentCtl(int flag)
        {
            this.BizObject = new EisEnvironmentInfoListBiz(flag);
        }

        public override void Rebind()
        {
            // Both steps wait for MasterDataset, so before a fetch Rebind does nothing. The tree
            // receives its table before InitForm runs.
            if ((this.BizObject as EisEnvironmentInfoListBiz).MasterDataset != null)
                EistreeList.DataSource = (this.BizObject as EisEnvironmentInfoListBiz).MasterDataset.Tables[0];
            if ((this.BizObject as EisEnvironmentInfoListBiz).MasterDataset != null)
                base.InitForm();
        }
    }
}
