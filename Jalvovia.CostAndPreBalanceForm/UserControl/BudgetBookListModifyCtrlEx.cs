/*
 * Adds a site visa entry as a child of the focused tree node. A selection dialog is opened for the
 * parent form's contract. The chosen certificate's Id and Code are copied into a new
 * BudgetBookInfo with Flag 2, fixed name and type, and a Wbs derived from the focused node. It is
 * appended to the list unless an item with the same Id exists.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Data;
using DevExpress.XtraTreeList;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Nodes;

using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 预算书明细页
    /// </summary>
    [ToolboxItem(false)]
    public class BudgetBookListModifyCtrlEx : BudgetBookListModifyCtrl
    {
        public override void AddChangeBudget()
        {
            //选择现场签证
            FloatForm modifyYZCertificate = new FloatForm(new SelectYZCertificateDlg((this.ParentForm as IBizObject<ContractBudgetInstanceBiz>).BizObject.ContractId));
            // If the dialog is cancelled, nothing is added.
            if (modifyYZCertificate.Execute())
            {
                BudgetBookInfo ModifyYZCertificate = new BudgetBookInfo();
                YZCertificateQueryInfo queryYZCertificate = (modifyYZCertificate.GridView as SelectYZCertificateDlg).Current as YZCertificateQueryInfo;
                ModifyYZCertificate.Id = queryYZCertificate.Id;
                ModifyYZCertificate.Code = queryYZCertificate.Code;
                ModifyYZCertificate.Flag = 2;
                // A focused node is required: its Wbs becomes the new entry's Pwbs and the seed
                // for GetNewWbs.
                BudgetBookInfo ParentNode = (this.BizObject as BudgetBookInfoListBiz)[this.treeList1.FocusedNode.Id];
                ModifyYZCertificate.Wbs = (this.BizObject as BudgetBookInfoListBiz).GetNewWbs(ParentNode.Wbs);
                ModifyYZCertificate.Pwbs = (this.BizObject as BudgetBookInfoListBiz)[this.treeList1.FocusedNode.Id].Wbs;
                ModifyYZCertificate.Name = "签证";
                ModifyYZCertificate.BudgetType = "现场签证";
                //注意tree的属性此方法为必须的树节点属性。
                ModifyYZCertificate.DoMarkAsChild();
                // Duplicates are matched on Id only; on a match an error box is shown and the
                // method returns before Add.
                foreach (BudgetBookInfo item in this.BizObject as BudgetBookInfoListBiz)
                {
                    if (item.Id == ModifyYZCertificate.Id)
                    {
                        MessageBox.Show(this, "不能重复添加！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                (this.BizObject as BudgetBookInfoListBiz).Add(ModifyYZCertificate);                
            }
        }
    }
}
