/*
 * Two list forms built on the corporate instance query list. InstanceListForm adds nothing to its
 * base. ProjectImplementManageListForm shows the Add button only when the refreshed list is empty.
 */
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    public class InstanceListForm : CorpInstanceQueryListForm
    {
        public InstanceListForm()
            :base()
        {
        }
    }
   
    public class ProjectImplementManageListForm : InstanceListForm
    {   
        public ProjectImplementManageListForm()
            : base() 
        { 
        }
        protected override bool DoRefreshData()
        {
            bool result = false;
            result = base.DoRefreshData();
            // The count is checked after the base refresh. For example, 0 records shows Add and 3
            // records hide it. The base result is returned unchanged.
            if (this.EditBizObject.Count > 0)
                this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            else
                this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            return result;
        }
    }
}
