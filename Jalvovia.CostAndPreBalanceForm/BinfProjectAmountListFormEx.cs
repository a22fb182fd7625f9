/*
 * Shows a split form with a class tree on the left and a list of project amount entries on the
 * right, both created in code and docked into the designer's split container. InitData loads the
 * full class list into the tree. Moving focus in the tree reloads the right list by the focused
 * class code, while the filter box replaces it with a fuzzy search result. Both paths end by
 * assigning BizObject and calling Rebind, so the list shows the new data.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.CostAndPreBalanceBiz.BaseInfo;
using DevExpress.XtraTreeList;

  
namespace Jalvovia.CostAndPreBalanceForm
{
    public partial class BinfProjectAmountListFormEx : BaseForm.BaseForm
    {

        ProjectAmountClassSelectCtrl TreeCtrl;
        ProjectAmountListQueryCtrl ListCtrl;


        public BinfProjectAmountListFormEx()
        {
            InitializeComponent();

            TreeCtrl = new ProjectAmountClassSelectCtrl();
            TreeCtrl.Parent = Container1.Panel1;
            TreeCtrl.Dock = DockStyle.Fill;
            TreeCtrl.treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);

            ListCtrl = new ProjectAmountListQueryCtrl();
            ListCtrl.Parent = Container1.Panel2;
            ListCtrl.Dock = DockStyle.Fill;

        }

        public override bool InitData()
        {
            TreeCtrl.BizObject = ProjectAmountClassList.Get();
            return base.InitData();
        }


        void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only class codes of 9 or more characters load entries; a 6-character code, or no
            // focused node, sets the list's data to null before Rebind.
            if (TreeCtrl.Current != null && TreeCtrl.Current.Code.Length >= 9)
            {
                PrjProjectAmounListEx pl = PrjProjectAmounListEx.GetByCode(TreeCtrl.Current.Code);
                
                ListCtrl.BizObject = pl;
            }
            else
                ListCtrl.BizObject = null;

            ListCtrl.Rebind();
        }

        private void btOk_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.OK;

            this.Close();

        }

        private void Edit_Filter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fewer than 2 characters shows a message rather than running a fuzzy search; the null event
            // args passed by KeyDown and Filter never reach this check's callers.
            if (Edit_Filter.Text.Length < 2)
            {
                MessageBox.Show("输入的字符太少");
                return;
            }

            PrjProjectAmounListEx pl = PrjProjectAmounListEx.GetByFilter(Edit_Filter.Text);

            ListCtrl.BizObject = pl;

            ListCtrl.Rebind();
        }

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) runs the same search as the glyph button; the handler never
            // reads its event args, so passing null is harmless.
            if(e.KeyValue == 13)
                Edit_Filter_ButtonClick(sender, null);
        }

        /// <summary>
        /// Write-only, so a caller can preset the search text but not read it back.
        /// </summary>
        public string Filter
        {

            set
            {
                Edit_Filter.Text = value;
                // Setting Filter runs the search at once, so a value under 2 characters shows
                // a message here.
                Edit_Filter_ButtonClick(null, null);
            }
        }

    }

}
