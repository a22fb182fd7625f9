/*
 * Shows the data of an EisTecInfoListBiz in the inherited tree list. The constructor attaches that
 * business object, and Rebind binds EistreeList to the first table of its MasterDataset and then
 * calls InitForm.
 */
namespace Jalvovia.LeaderAnalysisForm
{
    public class EisTecInfoListControl : Jalvovia.LeaderAnalysisForm.EisAQInfoListControl
    {
        public EisTecInfoListControl()
        {
            this.BizObject = new Jalvovia.LeaderAnalysisBiz.EisTecInfoListBiz();
        }

        public override void Rebind()
        {
            // Rebind binds nothing and skips InitForm while MasterDataset is null, so calling it
            // before any data is loaded leaves the list as it was.
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.EisTecInfoListBiz).MasterDataset != null) this.EistreeList.DataSource = (this.BizObject as Jalvovia.LeaderAnalysisBiz.EisTecInfoListBiz).MasterDataset.Tables[0];
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.EisTecInfoListBiz).MasterDataset != null) this.InitForm();
        }
    }//EisTecInfoListControl
}//namespace
