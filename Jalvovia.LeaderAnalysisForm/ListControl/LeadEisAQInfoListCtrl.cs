/*
 * Tree-list control backed by a LeadEisAQInfoListBiz. Rebind reads that object's MasterDataset,
 * binds EistreeList to its first table and then calls InitForm. Both steps are skipped when the
 * dataset is null.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.FoundationForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using System.Data.SqlClient;
using Csla;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    /// <summary>
    /// Kept out of the designer toolbox, so the control is created in code.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class LeadEisAQInfoListCtrl : Jalvovia.LeaderAnalysisForm.EisAQInfoListControl
    {
        public LeadEisAQInfoListCtrl()
        {
            this.BizObject = new Jalvovia.LeaderAnalysisBiz.LeadEisAQInfoListBiz();
        }

        public override void Rebind()
        {
            // Only Tables[0] is bound, and any further tables in the dataset are not shown.
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.LeadEisAQInfoListBiz).MasterDataset != null) this.EistreeList.DataSource = (this.BizObject as Jalvovia.LeaderAnalysisBiz.LeadEisAQInfoListBiz).MasterDataset.Tables[0];
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.LeadEisAQInfoListBiz).MasterDataset != null) this.InitForm();
        }
    }
}//namespace
