/*
 * Splits the project choice into two tabs, 在建 (under construction) and 竣工 (completed), in the
 * first panel of the inherited split container. Each tab holds a project tree for the department
 * picked in InitForm. Focusing a node in either tree, or switching tabs, makes that project the
 * context's current project and reloads the instance list through RefreshData. The constructor
 * builds only the tabs; the trees are created when InitForm succeeds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using DevExpress.XtraTreeList;
using Jalvovia.Dlg.SelectPrjDlg;
using DevExpress.XtraTab;
namespace Jalvovia.BaseBizForm
{
    public class CorpInstanceQueryListFormEx : CorpInstanceQueryListForm
    {
        /// <summary>
        /// Tree of completed projects for the selected department. It stays null until InitForm
        /// succeeds, which is why the completed-tab handler checks it.
        /// </summary>
        protected Jalvovia.Dlg.SelectPrjDlg.SelectFinishedPrjControl FinishedPrjControl;
        protected internal DevExpress.XtraTab.XtraTabControl TabControl_PrjList;
        protected internal DevExpress.XtraTab.XtraTabPage Tab_Building;
        protected internal DevExpress.XtraTab.XtraTabPage tab_Finished;
        public SplitContainerEx Container1;

        public CorpInstanceQueryListFormEx()
            : base()
        {
            TabControl_PrjList = new DevExpress.XtraTab.XtraTabControl();
            Tab_Building = new DevExpress.XtraTab.XtraTabPage();
            tab_Finished = new DevExpress.XtraTab.XtraTabPage();

            // 
            // TabControl_PrjList
            // 
            TabControl_PrjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControl_PrjList.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControl_PrjList.Location = new System.Drawing.Point(0, 0);
            TabControl_PrjList.Name = "TabControl_PrjList";
            // The building tab starts selected, so InitForm's first load comes from the building
            // tree.
            TabControl_PrjList.SelectedTabPage = Tab_Building;
            TabControl_PrjList.Size = new System.Drawing.Size(213, 404);
            TabControl_PrjList.TabIndex = 1;
            TabControl_PrjList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            Tab_Building,
            tab_Finished});
            TabControl_PrjList.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_PrjList_SelectedPageChanged);
            // 
            // Tab_Building
            // 
            Tab_Building.Name = "Tab_Building";
            Tab_Building.Size = new System.Drawing.Size(204, 373);
            Tab_Building.Text = "在建";
            // 
            // tab_Finished
            // 
            tab_Finished.Name = "tab_Finished";
            tab_Finished.Size = new System.Drawing.Size(151, 305);
            tab_Finished.Text = "竣工";

            // Places the tab control in the first panel of the split container inherited from the
            // base form.
            this.splitContainerControl1.Panel1.Controls.Add(TabControl_PrjList);
            this.TabControl_PrjList.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Index 0 is the building tab, the first page added. Switching tabs replays the matching
        /// tree's focus handler so the list follows the tree now visible. The event arguments are
        /// passed as null, and neither handler reads them.
        /// </summary>
        private void TabControl_PrjList_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabControl_PrjList.SelectedTabPageIndex == 0)
                BuildingPrjFocusedNodeChanged(sender, null);
            else
                FinishedPrjFocusedNodeChanged(sender, null);
        }

        /// <summary>
        /// Makes the building tree's current node the context's current project and reloads. With
        /// no current node it unbinds the edit binding source, so the previous project's rows are
        /// not left showing.
        /// </summary>
        protected override void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (BuildingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = BuildingPrjControl.Current;

                RefreshData();
            }
            else
            {
                EditbindingSource.DataSource = "";
            }
        }

        /// <summary>
        /// Works like the building handler, but for the completed tree. With no current node, the
        /// list is left as it was.
        /// </summary>
        protected virtual void FinishedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (FinishedPrjControl != null && FinishedPrjControl.Current != null)
            {
                Context.CurrPrjInfo = FinishedPrjControl.Current;

                RefreshData();
            }
        }

        public override bool InitForm()
        {
            bool ret = SelectDept();
            if (ret)
            {
                // Both selectors are filtered by the id of the department SelectDept has just
                // stored in the context.
                BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = Tab_Building;
                BuildingPrjControl.Dock = DockStyle.Fill;
                FinishedPrjControl = new SelectFinishedPrjControl(Context.CurrDeptInfo.Id);
                FinishedPrjControl.OnTreeFocusedNodeChanged += FinishedPrjFocusedNodeChanged;
                FinishedPrjControl.Parent = tab_Finished;
                FinishedPrjControl.Dock = DockStyle.Fill;

                // Loads the list for the building tree's initially focused project, since that tab
                // starts selected.
                BuildingPrjFocusedNodeChanged(null, null);
            }
            SetActionState();
            return ret;
       }

        /// <summary>
        /// Rebinds whatever DoRefreshData produced even when it reports failure, then passes its
        /// result on.
        /// </summary>
        public override bool RefreshData()
        {
            bool ret = DoRefreshData();
            Rebind();
            return ret;
        }
    }
}
