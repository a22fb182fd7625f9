/*
 * Reuses the EisAQInfoListControl tree-list view with a different business object. Rebind binds
 * the first table of that object's MasterDataset and then reinitialises the base view.
 */
using System.Windows.Forms;
using Jalvovia.ProjectManageBiz;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 危险源、特种设备控件（领导分析查询）
    /// </summary>
    public class EisSpecialEquipmentCtl : EisAQInfoListControl
    {
        public EisSpecialEquipmentCtl()
        {
            this.BizObject = new Jalvovia.LeaderAnalysisBiz.EisSpecialEquipmentInfoListBiz();

        }

        public override void Rebind()
        {
            //重设TreeList的DataSource
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.EisSpecialEquipmentInfoListBiz).MasterDataset != null)
                EistreeList.DataSource = (this.BizObject as Jalvovia.LeaderAnalysisBiz.EisSpecialEquipmentInfoListBiz).MasterDataset.Tables[0];

            // InitForm runs only once a dataset exists, so while MasterDataset is null the tree
            // list keeps whatever binding and layout it already had.
            if ((this.BizObject as Jalvovia.LeaderAnalysisBiz.EisSpecialEquipmentInfoListBiz).MasterDataset != null)
            {
                base.InitForm();
            }

        }
    }
}
