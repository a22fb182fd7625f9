/*
 * Builds a proprietor query list from a ProprietorQueryListBiz wrapped in a
 * BaseInstanceQueryListCtrl that is set up for ProperietorExBiz. The control does not save XML.
 * Data loads only after a department is selected.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Base;


//经营户的查询列表
namespace Jalvovia.FoundationForm
{
    public class ProprietoraInstanceExForm : InstanceQueryFromDataBaseListForm<ProperietorExBiz>
    {
        public ProprietoraInstanceExForm()
        {
            //创建BizObject
            BizObject = new ProprietorQueryListBiz();
            Ctrl = new BaseInstanceQueryListCtrl(BizObject);
            Ctrl.InitForm(typeof(ProperietorExBiz));
            Ctrl.IsSaveXml = false;
            this.AddWinPart(Ctrl);
        }

        public override bool InitForm()
        {
            //初始化树形结构
            bool bl = this.SelectDept();
            // If no department is selected, the split view, action state and data refresh are
            // skipped, and false is returned.
            if (bl)
            {
                this.IsShowSplit = true;
                this.SetActionState();
                this.DoRefreshData();
            }
            return bl;
        }
    }
}
