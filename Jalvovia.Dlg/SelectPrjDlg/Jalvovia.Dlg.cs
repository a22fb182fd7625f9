/*
 * Controls for picking a project (DeptInfo), built on generic filtered tree or grid selection
 * dialogs. Each tree control loads its list for a root department id, rebinds, expands the first
 * root node, and wires a menu item that copies the focused project's Id. Filtering keeps the items
 * that match the search text plus the ancestors of each match, found by Wbs prefix. The two
 * building controls jump to the project stored in DefaultDeptInfo.CurrPrjInfo on their first focus
 * change and then write each newly focused item back to it. The last class is a grid with
 * alternating row colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.Dlg.SelectPrjDlg
{
    public class SelectBuildingPrjControl : FilterTreeSelectDlg<BuildingDeptInfos, DeptInfo>
    {
        /// <summary>
        /// Stays false until the first focus change. After that, focus changes no longer jump to
        /// the remembered project.
        /// </summary>
        protected bool HasSetDefaultPrj = false;
        public SelectBuildingPrjControl(string RootDeptId)
        {

            _list = BuildingDeptInfos.Get(RootDeptId);
            Rebind();
            // Expands only the first top-level node, and only when the tree has nodes.
            if (this.treeList1.Nodes.Count > 0) this.treeList1.Nodes[0].Expanded = true;
            this.menuItemCopyPrjID.Click += new EventHandler(menuItemCopyPrjID_Click);
        }
        protected override void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The Count() > 0 check makes sure the remembered Id is in this list, so the First()
            // call below cannot fail for lack of a match.
            if (DefaultDeptInfo.CurrPrjInfo != null && _list.Where(item => item.Id == DefaultDeptInfo.CurrPrjInfo.Id).Count() > 0 && !HasSetDefaultPrj)
            {
                HasSetDefaultPrj = true;
                DeptInfo di = this._list.Where(item => item.Id == DefaultDeptInfo.CurrPrjInfo.Id).First();
                TreeListNode pn = this.treeList1.FindNodeByFieldValue("Id", di.Id);
                // If focus landed elsewhere, it moves to the remembered project's node. That focus
                // change comes back into this handler with the flag already set, so it runs the
                // else branch and stores the item.
                if (pn.Id != e.Node.Id)
                    this.treeList1.SetFocusedNode(pn);
                else
                    base.treeList1_FocusedNodeChanged(sender, e);
            }
            else
            {
                // Set here as well, so a first focus change with no remembered project also ends
                // the jumping behavior.
                HasSetDefaultPrj = true;
                base.treeList1_FocusedNodeChanged(sender, e);
                // Current is read after the base handler has run, and becomes the project
                // remembered for the next control.
                DefaultDeptInfo.CurrPrjInfo = Current;
            }
        }
        protected override void FileterListAndRebind(string condition)
        {
            // With an empty condition, Contains("") is true for every item, so everything matches.
            IEnumerable<DeptInfo> src = bak_list.Where(item => item.Name.Contains(condition) || item.Code.Contains(condition));
            IEnumerable<DeptInfo> OUItem = bak_list.Where(item => item.Flag != 4);
            foreach (DeptInfo i in src)
            {
                foreach (DeptInfo oi in OUItem)
                {
                    // Adds each item whose Flag is not 4 and whose Wbs is a prefix of the match's
                    // Wbs, before adding the match. For example, a match with Wbs "0102" brings in
                    // "01" first. The Contains check skips items that are already present.
                    if (i.Wbs.StartsWith(oi.Wbs) && !_list.Contains(oi))
                        _list.Add(oi);
                }
                if (!_list.Contains(i))
                    _list.Add(i);
            }
        }
        private void menuItemCopyPrjID_Click(object ssender, EventArgs ee)
        {
            // Uses the focused node's Id as a position in _list.
            object id = _list[treeList1.FocusedNode.Id].Id;
            // Passing true leaves the Id on the clipboard after the application exits.
            System.Windows.Forms.Clipboard.SetDataObject(id, true);
        }
    }
    /// <summary>
    /// Same behavior as SelectBuildingPrjControl, but over BuildingDeptInfos_Temp.
    /// </summary>
    public class SelectBuildingPrjControl_Temp : FilterTreeSelectDlg<BuildingDeptInfos_Temp, DeptInfo>
    {
        protected bool HasSetDefaultPrj = false;
        public SelectBuildingPrjControl_Temp(string RootDeptId)
        {
            _list = BuildingDeptInfos_Temp.Get(RootDeptId);
            Rebind();
            if (this.treeList1.Nodes.Count > 0) this.treeList1.Nodes[0].Expanded = true;
            this.menuItemCopyPrjID.Click += new EventHandler(menuItemCopyPrjID_Click);
        }
        protected override void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            {
                if (DefaultDeptInfo.CurrPrjInfo != null && _list.Where(item => item.Id == DefaultDeptInfo.CurrPrjInfo.Id).Count() > 0 && !HasSetDefaultPrj)
                {
                    HasSetDefaultPrj = true;
                    DeptInfo di = this._list.Where(item => item.Id == DefaultDeptInfo.CurrPrjInfo.Id).First();
                    TreeListNode pn = this.treeList1.FindNodeByFieldValue("Id", di.Id);
                    if (pn.Id != e.Node.Id)
                        this.treeList1.SetFocusedNode(pn);
                    else
                        base.treeList1_FocusedNodeChanged(sender, e);
                }
                else
                {
                    HasSetDefaultPrj = true;
                    base.treeList1_FocusedNodeChanged(sender, e);
                    DefaultDeptInfo.CurrPrjInfo = Current;
                }
            }
        }
        protected override void FileterListAndRebind(string condition)
        {
            IEnumerable<DeptInfo> src = bak_list.Where(item => item.Name.Contains(condition) || item.Code.Contains(condition));
            IEnumerable<DeptInfo> OUItem = bak_list.Where(item => item.Flag != 4);
            foreach (DeptInfo i in src)
            {
                foreach (DeptInfo oi in OUItem)
                {
                    if (i.Wbs.StartsWith(oi.Wbs) && !_list.Contains(oi))
                        _list.Add(oi);
                }
                if (!_list.Contains(i))
                    _list.Add(i);
            }
        }
        private void menuItemCopyPrjID_Click(object ssender, EventArgs ee)
        {
            object id = _list[treeList1.FocusedNode.Id].Id;
            System.Windows.Forms.Clipboard.SetDataObject(id, true);
        }
    }
    /// <summary>
    /// Same load, filter and copy behavior, over FinishedDeptInfos, but with no jump to a
    /// remembered project.
    /// </summary>
    public class SelectFinishedPrjControl : FilterTreeSelectDlg<FinishedDeptInfos, DeptInfo>
    {
        public SelectFinishedPrjControl(string RootDeptId)
        {

            _list = FinishedDeptInfos.Get(RootDeptId);
            Rebind();
            if (this.treeList1.Nodes.Count > 0) this.treeList1.Nodes[0].Expanded = true;
            this.menuItemCopyPrjID.Click += new EventHandler(menuItemCopyPrjID_Click);
        }
        protected override void FileterListAndRebind(string condition)
        {
            IEnumerable<DeptInfo> src = bak_list.Where(item => item.Name.Contains(condition) || item.Code.Contains(condition));
            IEnumerable<DeptInfo> OUItem = bak_list.Where(item => item.Flag != 4);
            foreach (DeptInfo i in src)
            {
                foreach (DeptInfo oi in OUItem)
                {
                    if (i.Wbs.StartsWith(oi.Wbs) && !_list.Contains(oi))
                        _list.Add(oi);
                }
                if (!_list.Contains(i))
                    _list.Add(i);
            }
        }
        private void menuItemCopyPrjID_Click(object ssender, EventArgs ee)
        {
            object id = _list[treeList1.FocusedNode.Id].Id;
            System.Windows.Forms.Clipboard.SetDataObject(id, true);
        }
    }
    /// <summary>
    /// Same as the finished-project control, over SuspendedDeptInfos.
    /// </summary>
    public class SelectSuspendedPrjControl : FilterTreeSelectDlg<SuspendedDeptInfos, DeptInfo>
    {
        public SelectSuspendedPrjControl(string RootDeptId)
        {
            _list = SuspendedDeptInfos.Get(RootDeptId);
            Rebind();
            if (this.treeList1.Nodes.Count > 0) this.treeList1.Nodes[0].Expanded = true;
            this.menuItemCopyPrjID.Click += new EventHandler(menuItemCopyPrjID_Click);
        }
        protected override void FileterListAndRebind(string condition)
        {
            IEnumerable<DeptInfo> src = bak_list.Where(item => item.Name.Contains(condition) || item.Code.Contains(condition));
            IEnumerable<DeptInfo> OUItem = bak_list.Where(item => item.Flag != 4);
            foreach (DeptInfo i in src)
            {
                foreach (DeptInfo oi in OUItem)
                {
                    if (i.Wbs.StartsWith(oi.Wbs) && !_list.Contains(oi))
                        _list.Add(oi);
                }
                if (!_list.Contains(i))
                    _list.Add(i);
            }
        }
        private void menuItemCopyPrjID_Click(object ssender, EventArgs ee)
        {
            object id = _list[treeList1.FocusedNode.Id].Id;
            System.Windows.Forms.Clipboard.SetDataObject(id, true);
        }
    }
    /// <summary>
    /// Grid selection over a list passed in by the caller instead of one loaded by department id.
    /// </summary>
    public class SelectPrjInfoCtrl_FENVOTOR : SimpleSelectDlg<PrjInfos_FENVOTOR, DeptInfo_FENVOTOR>
    {
        public SelectPrjInfoCtrl_FENVOTOR(PrjInfos_FENVOTOR list)
        {
            // Shows the group panel, so users can group rows by dragging column headers onto it.
            gridView1.OptionsView.ShowGroupPanel = true;
            gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            _list = list;

            Rebind();
        }

        void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Even row handles get GhostWhite and odd ones Lavender. Handles 0 and 2 are
            // GhostWhite, and 1 is Lavender. A negative handle such as -1 gives -1 % 2 == -1, so
            // it is Lavender, while -2 is GhostWhite.
            if (e.RowHandle % 2 == 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            }
            else
                e.Appearance.BackColor = System.Drawing.Color.Lavender;
        }
    }
}
