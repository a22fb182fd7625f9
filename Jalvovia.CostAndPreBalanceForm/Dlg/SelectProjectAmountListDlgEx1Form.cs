// Used by PaperProjectAmountListModifyCtrlEx.SelectFileAdd in the construction stage: picks bill items of the
// contract's budget books with their remaining quantities; the picked ones are marked IsSelect in BizObject.
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectProjectAmountListDlgEx1Form : SelectDlgForm
    {
        private ProjectAmountContractQueryListBiz _list;

        public SelectProjectAmountListDlgEx1Form(string contractId)
            : this(ProjectAmountContractQueryListBiz.GetByContractId(contractId))
        {
        }

        private SelectProjectAmountListDlgEx1Form(ProjectAmountContractQueryListBiz list)
            : base(new MultiSelectDlg<ProjectAmountContractQueryListBiz, ProjectAmountSubjectQueryItemEx>(list))
        {
            _list = list;
        }

        public ProjectAmountContractQueryListBiz BizObject
        {
            get { return _list; }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 对话框给出的是选中行的副本，按 Id 标记列表中的行
            if (DialogResult == DialogResult.OK)
                foreach (ProjectAmountSubjectQueryItemEx picked in (DataCtrl as MultiSelectDlg<ProjectAmountContractQueryListBiz, ProjectAmountSubjectQueryItemEx>))
                    foreach (ProjectAmountSubjectQueryItemEx item in _list)
                        if (item.Id == picked.Id)
                            item.IsSelect = true;
            base.OnFormClosing(e);
        }
    }
}
