using System.Collections;
using System.ComponentModel;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Project query form of the material module on which several projects can be ticked in the
    /// project tree; IdList holds the ticked projects (the current project when none is ticked).
    /// </summary>
    [ToolboxItem(false)]
    public class BaseMatMultiSelectPrjQueryForm : BasePrjQueryForm
    {
        protected Jalvovia.BaseForm.SplitContainerEx splitContainerEx1
        {
            get { return splitContainer; }
        }

        public override bool InitForm()
        {
            bool ret = base.InitForm();
            if (ret && BuildingPrjControl != null)
            {
                BuildingPrjControl.treeList1.OptionsView.ShowCheckBoxes = true;
                splitContainer.Panel1Collapsed = false;
            }
            return ret;
        }

        /// <summary>
        /// 选中的工程
        /// </summary>
        public ArrayList IdList
        {
            get
            {
                ArrayList ids = new ArrayList();
                if (BuildingPrjControl != null)
                    AddChecked(BuildingPrjControl.treeList1.Nodes, ids);
                if (ids.Count == 0 && Context != null && Context.CurrPrjInfo != null && !string.IsNullOrEmpty(Context.CurrPrjInfo.Id))
                    ids.Add(Context.CurrPrjInfo.Id);
                return ids;
            }
        }

        private static void AddChecked(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, ArrayList ids)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Checked && node.GetValue("Id") != null)
                    ids.Add(node.GetValue("Id").ToString());
                AddChecked(node.Nodes, ids);
            }
        }
    }
}
